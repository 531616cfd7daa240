/*
 * Keeps a three-level record in step with the "Default" data store without any screen: a TCAE001
 * header keyed by CAESeq, its Rangos rows keyed by FxaCodigo, and each range's Sucursales rows
 * keyed by FsuEmpCodigo. Each public entry point swaps in a local message list, copies the bound
 * SdtTCAE001 structure into the A fields (current values), Z fields (values as last loaded) and n
 * flags, runs validation and cursor statements level by level, then copies the fields back into
 * the structure. Gx_mode ("INS", "UPD", "DLT", "DSP") picks every branch and is saved and restored
 * around nested levels. AnyError gathers failures, so any step that sets it stops the guarded
 * steps after it. The nGXsfl index fields select the child row being worked on, and the child
 * routines must run while the range index points at the right range.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
namespace GeneXus.Programs
{
	/// <summary>
	/// Serves both as an HTTP handler and as an IGxSilentTrn, so callers drive it through Load,
	/// Save, Insert, Update, InsertOrUpdate and Check rather than through a page. All state lives
	/// in instance fields, so one instance handles one record at a time.
	/// </summary>
	public class tcae001_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and loads every data store, and marks itself as main so that
		/// cleanup also closes the connections it opened. pr_default and the message lists are only
		/// created in initialize, so initialize must run before any data method.
		/// </summary>
		public tcae001_bc( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context and shares its data stores. IsMain is false, so cleanup
		/// closes this object's cursors but leaves the caller's connections open.
		/// </summary>
		public tcae001_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN()
		{
			return  ;
		}

		/// <summary>
		/// Gives the bound structure default values: it reads the structure into the fields, clears
		/// every non-key field while keeping A30CAESeq, writes the fields back, and only then sets
		/// Gx_mode to INS.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow0A67( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey0A67( ) ;
			standaloneModal( ) ;
			AddRow0A67( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a header-level operation. trnEnded is 1 only when EndLevel0A67 finished
		/// without error, so a failed call posts nothing. endTrnMsgTxt is cleared on every path,
		/// which keeps a success text from leaking into a later call.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				// Only a non-blank success text, as set by Insert0A67, Update0A67 or delete, is
				// added to the message list.
				if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// After a successful insert the instance moves to UPD and Z30CAESeq takes the new
				// key. A second Save on the same structure then updates the row: for example, with
				// A30CAESeq = 5, Z30CAESeq becomes 5, and SaveImpl sees the key unchanged.
				if ( IsIns( )  )
				{
					Z30CAESeq = A30CAESeq;
					SetMode( "UPD") ;
				}
			}
			endTrnMsgTxt = "" ;
		}

		public override string ToString( )
		{
			return "" ;
		}

		public  GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates without writing, and is reached from Check through insert_Check, update_Check
		/// and delete_Check. It checks the header according to Gx_mode, then walks every range
		/// through CONFIRM_0A77, which in turn walks each range's Sucursales.
		/// </summary>
		protected void CONFIRM_0A0( )
		{
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls0A67( ) ;
				}
				else
				{
					CheckExtendedTable0A67( ) ;
					if ( AnyError == 0 )
					{
						// JID 15 refreshes only the Z copy of the lookup description that
						// CheckExtendedTable0A67 has just read.
						ZM0A67( 15) ;
					}
					CloseExtendedTableCursors0A67( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode67 = Gx_mode;
				// The child walk sets Gx_mode to the mode of each row it reads, so the header mode
				// saved in sMode67 is put back afterwards. The restore after the if runs in every
				// case.
				CONFIRM_0A77( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode67;
				}
				/* Restore parent mode. */
				Gx_mode = sMode67;
			}
		}

		/// <summary>
		/// Validates the Sucursales of the range at nGXsfl_77_idx, which the caller must have set.
		/// No statement is executed; ZM0A188(19) only refreshes the Z copy of the looked-up branch
		/// name.
		/// </summary>
		protected void CONFIRM_0A188( )
		{
			// The index starts at 0 and ReadRow0A188 increments it before reading, so the items
			// are addressed from 1. With Count 3, items 1, 2 and 3 are read and the loop stops
			// when the index reaches 3.
			nGXsfl_188_idx = 0;
			while ( nGXsfl_188_idx < bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Count )
			{
				ReadRow0A188( ) ;
				// A row whose Mode is blank gets INS or UPD from RcdFound188 as it stands at this
				// point.
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound188 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row in INS mode with Modified 0 is skipped altogether, so untouched new rows
				// are not validated. A row in any other mode is always checked.
				if ( ! IsIns( ) || ( nIsMod_188 != 0 ) )
				{
					// GetKey0A188 only probes whether the key exists and sets RcdFound188 without
					// loading columns. The branches below compare the row's mode with that result.
					GetKey0A188( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						// Inserting a key that already exists is reported under the
						// DuplicatePrimaryKey code instead of being validated.
						if ( RcdFound188 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0A188( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0A188( ) ;
								if ( AnyError == 0 )
								{
									ZM0A188( 19) ;
								}
								CloseExtendedTableCursors0A188( ) ;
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
						if ( RcdFound188 != 0 )
						{
							if ( IsDlt( ) )
							{
								// Before the delete controls run, the stored row is read back so
								// that the controls see the values in the store and not the ones
								// in the structure.
								Gx_mode = "DLT";
								getByPrimaryKey0A188( ) ;
								Load0A188( ) ;
								BeforeValidate0A188( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0A188( ) ;
								}
							}
							else
							{
								// An existing row that is not being deleted is validated only when
								// it is flagged as modified.
								if ( nIsMod_188 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0A188( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0A188( ) ;
										if ( AnyError == 0 )
										{
											ZM0A188( 19) ;
										}
										CloseExtendedTableCursors0A188( ) ;
									}
								}
							}
						}
						else
						{
							// The key is missing from the store while the row claims UPD, so the
							// "recdeleted" message is raised. A missing row that was to be deleted
							// is quietly accepted.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the fields back into the row, which includes the mode chosen above
					// and any lookup value that was read.
					VarsToRow188( ((SdtTCAE001_Rangos_Sucursales)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Item(nGXsfl_188_idx))) ;
				}
			}
		}

		/// <summary>
		/// Does for each range what CONFIRM_0A188 does for a branch, and for every range that
		/// passes its own checks it goes on to check that range's Sucursales. nGXsfl_77_idx is left
		/// pointing at the range being checked while the child walk runs.
		/// </summary>
		protected void CONFIRM_0A77( )
		{
			nGXsfl_77_idx = 0;
			while ( nGXsfl_77_idx < bcTCAE001.gxTpr_Rangos.Count )
			{
				ReadRow0A77( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound77 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( ) || ( nIsMod_77 != 0 ) )
				{
					GetKey0A77( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound77 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate0A77( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable0A77( ) ;
								if ( AnyError == 0 )
								{
									// JID 17 refreshes only Z2EmpNomComercial, the name that
									// CheckExtendedTable0A77 read for the range's EmpCodigo.
									ZM0A77( 17) ;
								}
								CloseExtendedTableCursors0A77( ) ;
								if ( AnyError == 0 )
								{
									/* Save parent mode. */
									sMode77 = Gx_mode;
									// Sucursales are checked only when the range itself had no
									// error. Because the child walk rewrites Gx_mode row by row,
									// the range's mode is saved in sMode77 first.
									CONFIRM_0A188( ) ;
									if ( AnyError == 0 )
									{
										/* Restore parent mode. */
										Gx_mode = sMode77;
									}
									/* Restore parent mode. */
									Gx_mode = sMode77;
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
						if ( RcdFound77 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey0A77( ) ;
								Load0A77( ) ;
								BeforeValidate0A77( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls0A77( ) ;
								}
							}
							else
							{
								if ( nIsMod_77 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate0A77( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable0A77( ) ;
										if ( AnyError == 0 )
										{
											ZM0A77( 17) ;
										}
										CloseExtendedTableCursors0A77( ) ;
										if ( AnyError == 0 )
										{
											/* Save parent mode. */
											sMode77 = Gx_mode;
											CONFIRM_0A188( ) ;
											if ( AnyError == 0 )
											{
												/* Restore parent mode. */
												Gx_mode = sMode77;
											}
											/* Restore parent mode. */
											Gx_mode = sMode77;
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
					// Writes the range fields back into item nGXsfl_77_idx, including the mode
					// chosen and the Modified flag.
					VarsToRow77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current A values into the Z snapshot that CheckOptimisticConcurrency0A67 later
		/// compares with the store. JID 14 or 0 copies every non-key column and the description.
		/// JID 15 or 0 copies only the description. JID -14 also copies the key. Insert0A67 uses 0,
		/// loads use -14, and getByPrimaryKey uses 14.
		/// </summary>
		protected void ZM0A67( short GX_JID )
		{
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z1060CAEFchHorCambiado = A1060CAEFchHorCambiado;
				Z469CAERuc = A469CAERuc;
				Z148CAEId = A148CAEId;
				Z149CAESerie = A149CAESerie;
				Z150CAENroIni = A150CAENroIni;
				Z151CAENroFim = A151CAENroFim;
				Z154CAEPadrao = A154CAEPadrao;
				Z155CAETipoCFE = A155CAETipoCFE;
				Z152CAEDtaAutorizacao = A152CAEDtaAutorizacao;
				Z153CAEDtaVencimento = A153CAEDtaVencimento;
				Z479CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
				Z1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				Z1488CAEEspecial = A1488CAEEspecial;
				Z1489CAECCECodigo = A1489CAECCECodigo;
				Z1523CAEVerDados = A1523CAEVerDados;
				Z1692CAETipoCAEEspecial = A1692CAETipoCAEEspecial;
				Z1905CAESeqInHouse = A1905CAESeqInHouse;
				Z1906CAEMigradoInHouse = A1906CAEMigradoInHouse;
				Z2155CAENormaExoneracion = A2155CAENormaExoneracion;
				Z1490CAECCEDescricao = A1490CAECCEDescricao;
			}
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z1490CAECCEDescricao = A1490CAECCEDescricao;
			}
			if ( GX_JID == -14 )
			{
				Z30CAESeq = A30CAESeq;
				Z1060CAEFchHorCambiado = A1060CAEFchHorCambiado;
				Z469CAERuc = A469CAERuc;
				Z148CAEId = A148CAEId;
				Z149CAESerie = A149CAESerie;
				Z150CAENroIni = A150CAENroIni;
				Z151CAENroFim = A151CAENroFim;
				Z154CAEPadrao = A154CAEPadrao;
				Z155CAETipoCFE = A155CAETipoCFE;
				Z152CAEDtaAutorizacao = A152CAEDtaAutorizacao;
				Z153CAEDtaVencimento = A153CAEDtaVencimento;
				Z479CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
				Z1387CAEQtdNroDisponiveis = A1387CAEQtdNroDisponiveis;
				Z1488CAEEspecial = A1488CAEEspecial;
				Z1489CAECCECodigo = A1489CAECCECodigo;
				Z1523CAEVerDados = A1523CAEVerDados;
				Z1692CAETipoCAEEspecial = A1692CAETipoCAEEspecial;
				Z1905CAESeqInHouse = A1905CAESeqInHouse;
				Z1906CAEMigradoInHouse = A1906CAEMigradoInHouse;
				Z2155CAENormaExoneracion = A2155CAENormaExoneracion;
				Z1490CAECCEDescricao = A1490CAECCEDescricao;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and sets Gx_date to today. Gx_date later fills an unset
		/// CAEDtaEnvMailLimite on insert.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			Gx_date = DateTimeUtil.Today( context);
		}

		protected void standaloneModal( )
		{
		}

		/// <summary>
		/// Reads the header by CAESeq through cursor 9, together with the joined CAECCEDescricao.
		/// Status 101 is treated as no row, and then RcdFound67 and the fields are left as they
		/// were, so callers set them beforehand. On a hit, ZM0A67(-14) takes a snapshot of the
		/// loaded values.
		/// </summary>
		protected void Load0A67( )
		{
			/* Using cursor BC000A11 */
			pr_default.execute(9, new Object[] {A30CAESeq});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound67 = 1;
				A1060CAEFchHorCambiado = BC000A11_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A11_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A11_A469CAERuc[0];
				A148CAEId = BC000A11_A148CAEId[0];
				A149CAESerie = BC000A11_A149CAESerie[0];
				A150CAENroIni = BC000A11_A150CAENroIni[0];
				A151CAENroFim = BC000A11_A151CAENroFim[0];
				A154CAEPadrao = BC000A11_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A11_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A11_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A11_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A11_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A11_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A11_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A11_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A11_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A11_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A11_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A11_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A11_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A11_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A11_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A11_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A11_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A11_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A11_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A11_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A11_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A11_n2155CAENormaExoneracion[0];
				A1490CAECCEDescricao = BC000A11_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A11_n1490CAECCEDescricao[0];
				ZM0A67( -14) ;
			}
			pr_default.close(9);
			OnLoadActions0A67( ) ;
		}

		/// <summary>
		/// In INS mode an unset mail date (DateTime.MinValue) becomes Gx_date. For example,
		/// inserting with no date stores today's date, while an update leaves an empty date empty.
		/// </summary>
		protected void OnLoadActions0A67( )
		{
			if ( ( DateTime.MinValue == A479CAEDtaEnvMailLimite ) && ( IsIns( ) ) )
			{
				A479CAEDtaEnvMailLimite = Gx_date;
				n479CAEDtaEnvMailLimite = false;
			}
		}

		/// <summary>
		/// Checks the header's ranges and lookups. Every failed check adds an OutOfRange message
		/// and sets AnyError, but the method goes on, so one call reports every bad field together.
		/// Gx_mode is not changed here.
		/// </summary>
		protected void CheckExtendedTable0A67( )
		{
			standaloneModal( ) ;
			// CAEPadrao must compare equal to "S" or "N", so an empty value fails as well.
			if ( ! ( ( StringUtil.StrCmp(A154CAEPadrao, "S") == 0 ) || ( StringUtil.StrCmp(A154CAEPadrao, "N") == 0 ) ) )
			{
				GX_msglist.addItem("Campo CAEPadrao fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// CAETipoCFE must be one of the codes listed. The default value 0 fails, so a new
			// header must set it before saving.
			if ( ! ( ( A155CAETipoCFE == 101 ) || ( A155CAETipoCFE == 102 ) || ( A155CAETipoCFE == 103 ) || ( A155CAETipoCFE == 111 ) || ( A155CAETipoCFE == 112 ) || ( A155CAETipoCFE == 113 ) || ( A155CAETipoCFE == 151 ) || ( A155CAETipoCFE == 152 ) || ( A155CAETipoCFE == 153 ) || ( A155CAETipoCFE == 181 ) || ( A155CAETipoCFE == 182 ) || ( A155CAETipoCFE == 121 ) || ( A155CAETipoCFE == 122 ) || ( A155CAETipoCFE == 123 ) || ( A155CAETipoCFE == 124 ) || ( A155CAETipoCFE == 131 ) || ( A155CAETipoCFE == 132 ) || ( A155CAETipoCFE == 133 ) || ( A155CAETipoCFE == 141 ) || ( A155CAETipoCFE == 142 ) || ( A155CAETipoCFE == 143 ) || ( A155CAETipoCFE == 201 ) || ( A155CAETipoCFE == 202 ) || ( A155CAETipoCFE == 203 ) || ( A155CAETipoCFE == 211 ) || ( A155CAETipoCFE == 212 ) || ( A155CAETipoCFE == 213 ) || ( A155CAETipoCFE == 251 ) || ( A155CAETipoCFE == 252 ) || ( A155CAETipoCFE == 253 ) || ( A155CAETipoCFE == 281 ) || ( A155CAETipoCFE == 282 ) || ( A155CAETipoCFE == 221 ) || ( A155CAETipoCFE == 222 ) || ( A155CAETipoCFE == 223 ) || ( A155CAETipoCFE == 224 ) || ( A155CAETipoCFE == 231 ) || ( A155CAETipoCFE == 232 ) || ( A155CAETipoCFE == 233 ) || ( A155CAETipoCFE == 241 ) || ( A155CAETipoCFE == 242 ) || ( A155CAETipoCFE == 243 ) ) )
			{
				GX_msglist.addItem("Campo Tipo do CFE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// DateTime.MinValue counts as unset and passes. Any other value must fall, by its date
			// part, on or after the floor date built by YMDToD.
			if ( ! ( ( DateTime.MinValue == A152CAEDtaAutorizacao ) || ( DateTimeUtil.ResetTime ( A152CAEDtaAutorizacao ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Data e Hora da Autorização fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			if ( ! ( ( DateTime.MinValue == A153CAEDtaVencimento ) || ( DateTimeUtil.ResetTime ( A153CAEDtaVencimento ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Data de Vencimento fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// The change timestamp is compared with its time of day, using YMDHMSToT instead of
			// ResetTime.
			if ( ! ( (DateTime.MinValue==A1060CAEFchHorCambiado) || ( A1060CAEFchHorCambiado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
			{
				GX_msglist.addItem("Campo Fecha y hora de la ultima modificación de la CAE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// CAEEspecial accepts "S", "N", or a value that is empty after RTrim.
			if ( ! ( ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 ) || ( StringUtil.StrCmp(A1488CAEEspecial, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1488CAEEspecial)) ) )
			{
				GX_msglist.addItem("Campo Sinaliza se o CAE é especial ou não fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			/* Using cursor BC000A10 */
			pr_default.execute(8, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				A1490CAECCEDescricao = BC000A10_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A10_n1490CAECCEDescricao[0];
			}
			else
			{
				A1490CAECCEDescricao = "";
				n1490CAECCEDescricao = false;
			}
			pr_default.close(8);
			// CAETipoCAEEspecial must lie between 0 and 4. 0 is allowed and is the value after
			// InitializeNonKey0A67.
			if ( ! ( ( A1692CAETipoCAEEspecial == 1 ) || ( A1692CAETipoCAEEspecial == 2 ) || ( A1692CAETipoCAEEspecial == 3 ) || ( A1692CAETipoCAEEspecial == 4 ) || ( 0 == A1692CAETipoCAEEspecial ) ) )
			{
				GX_msglist.addItem("Campo CAETipo CAEEspecial fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
			// Repeats the default from OnLoadActions0A67, because Insert0A67 reaches this check
			// without calling Load0A67.
			if ( ( DateTime.MinValue == A479CAEDtaEnvMailLimite ) && ( IsIns( ) ) )
			{
				A479CAEDtaEnvMailLimite = Gx_date;
				n479CAEDtaEnvMailLimite = false;
			}
			if ( ! ( ( DateTime.MinValue == A479CAEDtaEnvMailLimite ) || ( DateTimeUtil.ResetTime ( A479CAEDtaEnvMailLimite ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem("Campo Data Último Envio e-mail Alerta Limite CAE fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes lookup cursor 8. Callers run it after CheckExtendedTable0A67 whatever the
		/// outcome, even though the check has already closed it.
		/// </summary>
		protected void CloseExtendedTableCursors0A67( )
		{
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Checks that the key exists using cursor 10 and sets only RcdFound67, loading no columns.
		/// SaveImpl and Check branch on it.
		/// </summary>
		protected void GetKey0A67( )
		{
			/* Using cursor BC000A12 */
			pr_default.execute(10, new Object[] {A30CAESeq});
			if ( (pr_default.getStatus(10) != 101) )
			{
				RcdFound67 = 1;
			}
			else
			{
				RcdFound67 = 0;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Fetches the full header by CAESeq through cursor 7. On a hit it runs ZM0A67(14) before
		/// the fetched values are assigned, and then Load0A67 (in DSP mode) re-reads the row with
		/// its description and takes the -14 snapshot, so Z ends up holding the stored values. If
		/// AnyError is set at that point, the record is treated as not found and cleared.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC000A9 */
			pr_default.execute(7, new Object[] {A30CAESeq});
			if ( (pr_default.getStatus(7) != 101) )
			{
				ZM0A67( 14) ;
				RcdFound67 = 1;
				A30CAESeq = BC000A9_A30CAESeq[0];
				A1060CAEFchHorCambiado = BC000A9_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A9_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A9_A469CAERuc[0];
				A148CAEId = BC000A9_A148CAEId[0];
				A149CAESerie = BC000A9_A149CAESerie[0];
				A150CAENroIni = BC000A9_A150CAENroIni[0];
				A151CAENroFim = BC000A9_A151CAENroFim[0];
				A154CAEPadrao = BC000A9_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A9_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A9_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A9_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A9_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A9_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A9_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A9_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A9_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A9_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A9_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A9_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A9_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A9_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A9_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A9_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A9_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A9_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A9_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A9_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A9_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A9_n2155CAENormaExoneracion[0];
				Z30CAESeq = A30CAESeq;
				// Gx_mode is switched to DSP only for the duration of the load and then put back,
				// so the caller's mode survives.
				sMode67 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load0A67( ) ;
				if ( AnyError == 1 )
				{
					RcdFound67 = 0;
					InitializeNonKey0A67( ) ;
				}
				Gx_mode = sMode67;
			}
			else
			{
				// On a miss the non-key fields are cleared but A30CAESeq keeps the requested key.
				RcdFound67 = 0;
				InitializeNonKey0A67( ) ;
				sMode67 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode67;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Sets the mode from whether the row exists (INS when it is missing, UPD when it is found)
		/// and then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0A67( ) ;
			if ( RcdFound67 == 0 )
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
		/// Insert, update and delete checks all run CONFIRM_0A0, which tells them apart by Gx_mode.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_0A0( ) ;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Works only outside INS. It re-reads the header with cursor 6 and compares every stored
		/// column with its Z snapshot. Status 103 is reported as RecordIsLocked. Status 101 (row
		/// gone) or any difference gives RecordWasChanged. Cursor 6 stays open, and EndLevel0A67
		/// closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0A67( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000A8 */
				pr_default.execute(6, new Object[] {A30CAESeq});
				if ( (pr_default.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCAE001"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries a mismatch through the four chained conditions, so a
					// difference found in the first group reaches the final test.
					Gx_longc = false;
					// Date columns are compared after ResetTime, so only the date part counts. For
					// example, a Z value of 10:00 and a stored value of 11:00 on the same day
					// match.
					if ( (pr_default.getStatus(6) == 101) || ( DateTimeUtil.ResetTime ( Z1060CAEFchHorCambiado ) != DateTimeUtil.ResetTime ( BC000A8_A1060CAEFchHorCambiado[0] ) ) || ( StringUtil.StrCmp(Z469CAERuc, BC000A8_A469CAERuc[0]) != 0 ) || ( Z148CAEId != BC000A8_A148CAEId[0] ) || ( StringUtil.StrCmp(Z149CAESerie, BC000A8_A149CAESerie[0]) != 0 ) || ( Z150CAENroIni != BC000A8_A150CAENroIni[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z151CAENroFim != BC000A8_A151CAENroFim[0] ) || ( StringUtil.StrCmp(Z154CAEPadrao, BC000A8_A154CAEPadrao[0]) != 0 ) || ( Z155CAETipoCFE != BC000A8_A155CAETipoCFE[0] ) || ( DateTimeUtil.ResetTime ( Z152CAEDtaAutorizacao ) != DateTimeUtil.ResetTime ( BC000A8_A152CAEDtaAutorizacao[0] ) ) || ( DateTimeUtil.ResetTime ( Z153CAEDtaVencimento ) != DateTimeUtil.ResetTime ( BC000A8_A153CAEDtaVencimento[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z479CAEDtaEnvMailLimite ) != DateTimeUtil.ResetTime ( BC000A8_A479CAEDtaEnvMailLimite[0] ) ) || ( Z1387CAEQtdNroDisponiveis != BC000A8_A1387CAEQtdNroDisponiveis[0] ) || ( StringUtil.StrCmp(Z1488CAEEspecial, BC000A8_A1488CAEEspecial[0]) != 0 ) || ( Z1489CAECCECodigo != BC000A8_A1489CAECCECodigo[0] ) || ( Z1523CAEVerDados != BC000A8_A1523CAEVerDados[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1692CAETipoCAEEspecial != BC000A8_A1692CAETipoCAEEspecial[0] ) || ( Z1905CAESeqInHouse != BC000A8_A1905CAESeqInHouse[0] ) || ( Z1906CAEMigradoInHouse != BC000A8_A1906CAEMigradoInHouse[0] ) || ( StringUtil.StrCmp(Z2155CAENormaExoneracion, BC000A8_A2155CAENormaExoneracion[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TCAE001"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Runs in this order: validate, check the extended table, take the ZM0A67(0) snapshot,
		/// check concurrency (a no-op in INS), stamp the row in BeforeInsert0A67, insert through
		/// cursor 11, then write the child levels through ProcessLevel0A67. Each step runs only if
		/// AnyError is still 0, and EndLevel0A67 sets trnEnded when everything succeeded.
		/// </summary>
		protected void Insert0A67( )
		{
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0A67( 0) ;
				CheckOptimisticConcurrency0A67( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A67( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A67( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A13 */
							pr_default.execute(11, new Object[] {A30CAESeq, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A469CAERuc, A148CAEId, A149CAESerie, A150CAENroIni, A151CAENroFim, A154CAEPadrao, A155CAETipoCFE, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, n1488CAEEspecial, A1488CAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, n1523CAEVerDados, A1523CAEVerDados, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n1905CAESeqInHouse, A1905CAESeqInHouse, n1906CAEMigradoInHouse, A1906CAEMigradoInHouse, n2155CAENormaExoneracion, A2155CAENormaExoneracion});
							pr_default.close(11);
							// The smart cache for TCAE001 is marked as updated before the status
							// is checked, so it is marked even when the insert reports a duplicate
							// key.
							pr_default.SmartCacheProvider.SetUpdated("TCAE001");
							// Status 1 is reported under the DuplicatePrimaryKey code.
							// InsertOrUpdate looks for that code to fall back to an update.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The ranges and their Sucursales are written only after the
									// header row exists, since their keys include CAESeq.
									ProcessLevel0A67( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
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
					// If the concurrency check failed, the stored values are read back into the
					// fields.
					Load0A67( ) ;
				}
				EndLevel0A67( ) ;
			}
			CloseExtendedTableCursors0A67( ) ;
		}

		/// <summary>
		/// Follows the same path as Insert0A67 but without the ZM0A67(0) snapshot, because Z must
		/// still hold the values loaded earlier for CheckOptimisticConcurrency0A67 to compare.
		/// Cursor 12 receives the key as its last parameter.
		/// </summary>
		protected void Update0A67( )
		{
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A67( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A67( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A67( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A14 */
							pr_default.execute(12, new Object[] {n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, A469CAERuc, A148CAEId, A149CAESerie, A150CAENroIni, A151CAENroFim, A154CAEPadrao, A155CAETipoCFE, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, n1488CAEEspecial, A1488CAEEspecial, n1489CAECCECodigo, A1489CAECCECodigo, n1523CAEVerDados, A1523CAEVerDados, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, n1905CAESeqInHouse, A1905CAESeqInHouse, n1906CAEMigradoInHouse, A1906CAEMigradoInHouse, n2155CAENormaExoneracion, A2155CAENormaExoneracion, A30CAESeq});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("TCAE001");
							// Status 103 from the update statement is reported as a locked record.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCAE001"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0A67( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0A67( ) ;
									if ( AnyError == 0 )
									{
										// After the children are written, the header is read back,
										// so the structure returns with a fresh Z snapshot and the
										// new change timestamp ready for the next update.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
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
				EndLevel0A67( ) ;
			}
			CloseExtendedTableCursors0A67( ) ;
		}

		protected void DeferredUpdate0A67( )
		{
		}

		/// <summary>
		/// Deletes only the header row, through cursor 13, and does not walk the range collection.
		/// OnDeleteControls0A67 runs first and can refuse the deletion.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate0A67( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0A67( ) ;
				AfterConfirm0A67( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A67( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000A15 */
						pr_default.execute(13, new Object[] {A30CAESeq});
						pr_default.close(13);
						pr_default.SmartCacheProvider.SetUpdated("TCAE001");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
								endTrnMsgCod = "SuccessfullyDeleted";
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
			// EndLevel0A67 runs in DLT mode even after an error, so that cursor 6 is closed. The
			// mode is then restored.
			sMode67 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0A67( ) ;
			Gx_mode = sMode67;
		}

		/// <summary>
		/// Before a header is deleted it refreshes the description through cursor 14 and then
		/// probes cursor 15 by CAESeq. Any row found there blocks the deletion with
		/// CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls0A67( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A16 */
				pr_default.execute(14, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo});
				if ( (pr_default.getStatus(14) != 101) )
				{
					A1490CAECCEDescricao = BC000A16_A1490CAECCEDescricao[0];
					n1490CAECCEDescricao = BC000A16_n1490CAECCEDescricao[0];
				}
				else
				{
					A1490CAECCEDescricao = "";
					n1490CAECCEDescricao = false;
				}
				pr_default.close(14);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A17 */
				pr_default.execute(15, new Object[] {A30CAESeq});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Empresas"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// Writes the range collection in two passes. The first pass dispatches each row to
		/// Insert0A77, Update0A77 or Delete0A77 according to its mode, skipping INS rows with
		/// Modified 0, and writes the key back. The second pass runs only if the first raised no
		/// error: it drops deleted rows from the collection and reloads the survivors.
		/// </summary>
		protected void ProcessNestedLevel0A77( )
		{
			nGXsfl_77_idx = 0;
			while ( nGXsfl_77_idx < bcTCAE001.gxTpr_Rangos.Count )
			{
				ReadRow0A77( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound77 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( ) || ( nIsMod_77 != 0 ) )
				{
					standaloneNotModal0A77( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0A77( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0A77( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0A77( ) ;
						}
					}
				}
				// Only the key is written back after the write, so any mode or value changes made
				// in the first pass stay out of the structure until the second pass.
				KeyVarsToRow77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update processing. */
				nGXsfl_77_idx = 0;
				while ( nGXsfl_77_idx < bcTCAE001.gxTpr_Rangos.Count )
				{
					ReadRow0A77( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound77 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// Delete rows are removed from the collection now that the store no longer
					// holds them.
					if ( IsDlt( ) )
					{
						/* Delete mode processing. */
						bcTCAE001.gxTpr_Rangos.RemoveElement(nGXsfl_77_idx);
						// Moving the index back one keeps the next ReadRow0A77 on the same
						// position. For example, with rows 1 to 3 and row 2 deleted, the index
						// goes from 2 to 1, the next read takes the old row 3 at position 2, and
						// with Count now 2 the loop ends.
						nGXsfl_77_idx = (int)(nGXsfl_77_idx-1);
					}
					else
					{
						// Surviving rows now exist in the store, so they are marked UPD and
						// reloaded with getByPrimaryKey0A77, which refreshes their Z snapshot.
						Gx_mode = "UPD";
						getByPrimaryKey0A77( ) ;
						VarsToRow77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx))) ;
					}
				}
			}
			/* Start of After( level) rules */
			InitAll0A77( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_77 = 0;
			nIsMod_77 = 0;
			/* ... End of After( level) rules */
		}

		/// <summary>
		/// Saves the header mode around the range pass, because that pass rewrites Gx_mode row by
		/// row.
		/// </summary>
		protected void ProcessLevel0A67( )
		{
			/* Save parent mode. */
			sMode67 = Gx_mode;
			ProcessNestedLevel0A77( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode67;
		}

		/// <summary>
		/// Closes concurrency cursor 6 (which is opened only outside INS) and sets trnEnded when no
		/// error occurred, which AfterTrn reads. On error it clears context.wjLoc and nUserReturn.
		/// </summary>
		protected void EndLevel0A67( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0A67( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 by CAESeq and loads the first row's columns, including the joined
		/// description. RcdFound67 is 0 unless a row was returned. The cursor stays open until
		/// ScanKeyEnd0A67.
		/// </summary>
		public void ScanKeyStart0A67( )
		{
			/* Scan By routine */
			/* Using cursor BC000A18 */
			pr_default.execute(16, new Object[] {A30CAESeq});
			RcdFound67 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound67 = 1;
				A30CAESeq = BC000A18_A30CAESeq[0];
				A1060CAEFchHorCambiado = BC000A18_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A18_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A18_A469CAERuc[0];
				A148CAEId = BC000A18_A148CAEId[0];
				A149CAESerie = BC000A18_A149CAESerie[0];
				A150CAENroIni = BC000A18_A150CAENroIni[0];
				A151CAENroFim = BC000A18_A151CAENroFim[0];
				A154CAEPadrao = BC000A18_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A18_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A18_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A18_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A18_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A18_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A18_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A18_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A18_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A18_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A18_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A18_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A18_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A18_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A18_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A18_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A18_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A18_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A18_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A18_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A18_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A18_n2155CAENormaExoneracion[0];
				A1490CAECCEDescricao = BC000A18_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A18_n1490CAECCEDescricao[0];
			}
		}

		/// <summary>
		/// Moves cursor 16 forward and reloads the fields. RcdFound67 falls back to 0 when the
		/// cursor has no more rows.
		/// </summary>
		protected void ScanKeyNext0A67( )
		{
			/* Scan next routine */
			pr_default.readNext(16);
			RcdFound67 = 0;
			ScanKeyLoad0A67( ) ;
		}

		/// <summary>
		/// Reads from the same BC000A18 buffers as ScanKeyStart0A67. The DSP mode set here is
		/// restored before the method returns.
		/// </summary>
		protected void ScanKeyLoad0A67( )
		{
			sMode67 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound67 = 1;
				A30CAESeq = BC000A18_A30CAESeq[0];
				A1060CAEFchHorCambiado = BC000A18_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = BC000A18_n1060CAEFchHorCambiado[0];
				A469CAERuc = BC000A18_A469CAERuc[0];
				A148CAEId = BC000A18_A148CAEId[0];
				A149CAESerie = BC000A18_A149CAESerie[0];
				A150CAENroIni = BC000A18_A150CAENroIni[0];
				A151CAENroFim = BC000A18_A151CAENroFim[0];
				A154CAEPadrao = BC000A18_A154CAEPadrao[0];
				A155CAETipoCFE = BC000A18_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = BC000A18_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = BC000A18_A153CAEDtaVencimento[0];
				A479CAEDtaEnvMailLimite = BC000A18_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = BC000A18_n479CAEDtaEnvMailLimite[0];
				A1387CAEQtdNroDisponiveis = BC000A18_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = BC000A18_n1387CAEQtdNroDisponiveis[0];
				A1488CAEEspecial = BC000A18_A1488CAEEspecial[0];
				n1488CAEEspecial = BC000A18_n1488CAEEspecial[0];
				A1489CAECCECodigo = BC000A18_A1489CAECCECodigo[0];
				n1489CAECCECodigo = BC000A18_n1489CAECCECodigo[0];
				A1523CAEVerDados = BC000A18_A1523CAEVerDados[0];
				n1523CAEVerDados = BC000A18_n1523CAEVerDados[0];
				A1692CAETipoCAEEspecial = BC000A18_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = BC000A18_n1692CAETipoCAEEspecial[0];
				A1905CAESeqInHouse = BC000A18_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = BC000A18_n1905CAESeqInHouse[0];
				A1906CAEMigradoInHouse = BC000A18_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = BC000A18_n1906CAEMigradoInHouse[0];
				A2155CAENormaExoneracion = BC000A18_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = BC000A18_n2155CAENormaExoneracion[0];
				A1490CAECCEDescricao = BC000A18_A1490CAECCEDescricao[0];
				n1490CAECCEDescricao = BC000A18_n1490CAECCEDescricao[0];
			}
			Gx_mode = sMode67;
		}

		protected void ScanKeyEnd0A67( )
		{
			pr_default.close(16);
		}

		protected void AfterConfirm0A67( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Each insert takes its change timestamp from pnuc140 through an out parameter. The null
		/// flag is cleared so that the column is written.
		/// </summary>
		protected void BeforeInsert0A67( )
		{
			/* Before Insert Rules */
			GXt_dtime1 = A1060CAEFchHorCambiado;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1060CAEFchHorCambiado = GXt_dtime1;
			n1060CAEFchHorCambiado = false;
		}

		/// <summary>
		/// Each update gets a new timestamp as well. Since CheckOptimisticConcurrency0A67 compares
		/// this column, a save made elsewhere in the meantime shows up as a change.
		/// </summary>
		protected void BeforeUpdate0A67( )
		{
			/* Before Update Rules */
			GXt_dtime1 = A1060CAEFchHorCambiado;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A1060CAEFchHorCambiado = GXt_dtime1;
			n1060CAEFchHorCambiado = false;
		}

		protected void BeforeDelete0A67( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0A67( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0A67( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0A67( )
		{
		}

		/// <summary>
		/// Copies range values into the Z snapshot used by CheckOptimisticConcurrency0A77. JID 16
		/// or 0 copies the stored non-key columns. JID 17 or 0 copies the looked-up
		/// EmpNomComercial. JID -16 copies all of them together with both key parts.
		/// </summary>
		protected void ZM0A77( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z1560EmpCAETpoEmissao = A1560EmpCAETpoEmissao;
				Z904EmpCAEProxNumUtilizar = A904EmpCAEProxNumUtilizar;
				Z525FxaApelido = A525FxaApelido;
				Z500EmpCAENroIni = A500EmpCAENroIni;
				Z501EmpCAENroFim = A501EmpCAENroFim;
				Z1388EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
				Z1907FxaCodigoInHouse = A1907FxaCodigoInHouse;
				Z1EmpCodigo = A1EmpCodigo;
			}
			if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
			{
				Z2EmpNomComercial = A2EmpNomComercial;
			}
			if ( GX_JID == -16 )
			{
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				Z1560EmpCAETpoEmissao = A1560EmpCAETpoEmissao;
				Z904EmpCAEProxNumUtilizar = A904EmpCAEProxNumUtilizar;
				Z525FxaApelido = A525FxaApelido;
				Z500EmpCAENroIni = A500EmpCAENroIni;
				Z501EmpCAENroFim = A501EmpCAENroFim;
				Z1388EmpCAEQtdNroDisponiveis = A1388EmpCAEQtdNroDisponiveis;
				Z1907FxaCodigoInHouse = A1907FxaCodigoInHouse;
				Z1EmpCodigo = A1EmpCodigo;
				Z2EmpNomComercial = A2EmpNomComercial;
			}
		}

		protected void standaloneNotModal0A77( )
		{
		}

		/// <summary>
		/// For a new range whose value is zero and when Gx_BScreen is 0, it reassigns zero. The
		/// visible effect is that n1560EmpCAETpoEmissao is cleared so the column is written. When
		/// Gx_BScreen is 1 nothing happens.
		/// </summary>
		protected void standaloneModal0A77( )
		{
			if ( IsIns( )  && (0==A1560EmpCAETpoEmissao) && ( Gx_BScreen == 0 ) )
			{
				A1560EmpCAETpoEmissao = 0;
				n1560EmpCAETpoEmissao = false;
			}
			if ( IsIns( )  && (0==A904EmpCAEProxNumUtilizar) && ( Gx_BScreen == 0 ) )
			{
				A904EmpCAEProxNumUtilizar = 0;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads one range by CAESeq and FxaCodigo through cursor 17, including the joined company
		/// name. The FxaCodigo key part is passed together with its n flag.
		/// </summary>
		protected void Load0A77( )
		{
			/* Using cursor BC000A19 */
			pr_default.execute(17, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound77 = 1;
				A1560EmpCAETpoEmissao = BC000A19_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A19_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A19_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A19_A525FxaApelido[0];
				A2EmpNomComercial = BC000A19_A2EmpNomComercial[0];
				A500EmpCAENroIni = BC000A19_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A19_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A19_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A19_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A19_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A19_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A19_A1EmpCodigo[0];
				ZM0A77( -16) ;
			}
			pr_default.close(17);
			OnLoadActions0A77( ) ;
		}

		protected void OnLoadActions0A77( )
		{
		}

		/// <summary>
		/// Validates one range. Gx_BScreen is set to 1 around standaloneModal0A77 so that its
		/// defaults do not fire during validation. The range's EmpCodigo must exist (cursor 5), and
		/// if it does not, the error is tied to field EMPCODIGO.
		/// </summary>
		protected void CheckExtendedTable0A77( )
		{
			Gx_BScreen = 1;
			standaloneModal0A77( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000A7 */
			pr_default.execute(5, new Object[] {A1EmpCodigo});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem("No existe 'Cadastro de Sucursais'.", "ForeignKeyNotFound", 1, "EMPCODIGO");
				AnyError = 1;
			}
			A2EmpNomComercial = BC000A7_A2EmpNomComercial[0];
			pr_default.close(5);
			// EmpCAETpoEmissao must lie between 0 and 5.
			if ( ! ( ( A1560EmpCAETpoEmissao == 0 ) || ( A1560EmpCAETpoEmissao == 1 ) || ( A1560EmpCAETpoEmissao == 2 ) || ( A1560EmpCAETpoEmissao == 3 ) || ( A1560EmpCAETpoEmissao == 4 ) || ( A1560EmpCAETpoEmissao == 5 ) || ( 0 == A1560EmpCAETpoEmissao ) ) )
			{
				GX_msglist.addItem("Campo Tipo de emisión utilizado por rango fuera de rango", "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0A77( )
		{
			pr_default.close(5);
		}

		protected void enableDisable0A77( )
		{
		}

		/// <summary>
		/// Probes cursor 18 for the range key and sets only RcdFound77.
		/// </summary>
		protected void GetKey0A77( )
		{
			/* Using cursor BC000A20 */
			pr_default.execute(18, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound77 = 1;
			}
			else
			{
				RcdFound77 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Fetches one range by its full key through cursor 4. As at header level, ZM0A77(16) runs
		/// before the fetched values are assigned, and Load0A77 then replaces the snapshot with the
		/// stored values. On a miss the non-key fields are cleared.
		/// </summary>
		protected void getByPrimaryKey0A77( )
		{
			/* Using cursor BC000A6 */
			pr_default.execute(4, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			if ( (pr_default.getStatus(4) != 101) )
			{
				ZM0A77( 16) ;
				RcdFound77 = 1;
				InitializeNonKey0A77( ) ;
				A523FxaCodigo = BC000A6_A523FxaCodigo[0];
				n523FxaCodigo = BC000A6_n523FxaCodigo[0];
				A1560EmpCAETpoEmissao = BC000A6_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A6_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A6_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A6_A525FxaApelido[0];
				A500EmpCAENroIni = BC000A6_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A6_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A6_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A6_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A6_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A6_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A6_A1EmpCodigo[0];
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				sMode77 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A77( ) ;
				Load0A77( ) ;
				Gx_mode = sMode77;
			}
			else
			{
				RcdFound77 = 0;
				InitializeNonKey0A77( ) ;
				sMode77 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A77( ) ;
				Gx_mode = sMode77;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0A77( ) ;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// For non-insert modes it re-reads the range through cursor 3 and compares each stored
		/// column with its Z snapshot. Status 103 means locked; status 101 or any difference means
		/// changed. EndLevel0A77 closes cursor 3.
		/// </summary>
		protected void CheckOptimisticConcurrency0A77( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000A5 */
				pr_default.execute(3, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCAE001Empresas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(3) == 101) || ( Z1560EmpCAETpoEmissao != BC000A5_A1560EmpCAETpoEmissao[0] ) || ( Z904EmpCAEProxNumUtilizar != BC000A5_A904EmpCAEProxNumUtilizar[0] ) || ( StringUtil.StrCmp(Z525FxaApelido, BC000A5_A525FxaApelido[0]) != 0 ) || ( Z500EmpCAENroIni != BC000A5_A500EmpCAENroIni[0] ) || ( Z501EmpCAENroFim != BC000A5_A501EmpCAENroFim[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1388EmpCAEQtdNroDisponiveis != BC000A5_A1388EmpCAEQtdNroDisponiveis[0] ) || ( Z1907FxaCodigoInHouse != BC000A5_A1907FxaCodigoInHouse[0] ) || ( Z1EmpCodigo != BC000A5_A1EmpCodigo[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TCAE001Empresas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts a range row through cursor 19, in the same order of steps as Insert0A67. It then
		/// writes that range's Sucursales through ProcessLevel0A77, so nGXsfl_77_idx must still
		/// point at this range.
		/// </summary>
		protected void Insert0A77( )
		{
			BeforeValidate0A77( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A77( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0A77( 0) ;
				CheckOptimisticConcurrency0A77( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A77( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A77( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A21 */
							pr_default.execute(19, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, A904EmpCAEProxNumUtilizar, A525FxaApelido, A500EmpCAENroIni, A501EmpCAENroFim, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1907FxaCodigoInHouse, A1907FxaCodigoInHouse, A1EmpCodigo});
							pr_default.close(19);
							pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
							// As at header level, status 1 is reported under DuplicatePrimaryKey.
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0A77( ) ;
									if ( AnyError == 0 )
									{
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
					Load0A77( ) ;
				}
				EndLevel0A77( ) ;
			}
			CloseExtendedTableCursors0A77( ) ;
		}

		/// <summary>
		/// Updates a range row through cursor 20, which receives the key parts last. It then writes
		/// the range's Sucursales and reloads the range so that Z matches the store.
		/// </summary>
		protected void Update0A77( )
		{
			BeforeValidate0A77( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A77( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A77( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A77( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A77( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A22 */
							pr_default.execute(20, new Object[] {n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, A904EmpCAEProxNumUtilizar, A525FxaApelido, A500EmpCAENroIni, A501EmpCAENroFim, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1907FxaCodigoInHouse, A1907FxaCodigoInHouse, A1EmpCodigo, A30CAESeq, n523FxaCodigo, A523FxaCodigo});
							pr_default.close(20);
							pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCAE001Empresas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0A77( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									ProcessLevel0A77( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey0A77( ) ;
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
				EndLevel0A77( ) ;
			}
			CloseExtendedTableCursors0A77( ) ;
		}

		protected void DeferredUpdate0A77( )
		{
		}

		/// <summary>
		/// Deletes a range together with its stored Sucursales. It scans them with cursor 30,
		/// deletes each through Delete0A188, and removes the range row with cursor 21 only if none
		/// of those deletions raised an error.
		/// </summary>
		protected void Delete0A77( )
		{
			Gx_mode = "DLT";
			BeforeValidate0A77( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A77( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0A77( ) ;
				AfterConfirm0A77( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A77( ) ;
					if ( AnyError == 0 )
					{
						ScanKeyStart0A188( ) ;
						// getByPrimaryKey0A188 loads the scanned key and snapshot, so the
						// concurrency check inside Delete0A188 compares against that row.
						while ( RcdFound188 != 0 )
						{
							getByPrimaryKey0A188( ) ;
							Delete0A188( ) ;
							ScanKeyNext0A188( ) ;
						}
						ScanKeyEnd0A188( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A23 */
							pr_default.execute(21, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
							pr_default.close(21);
							pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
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
			sMode77 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0A77( ) ;
			Gx_mode = sMode77;
		}

		/// <summary>
		/// Before a range is deleted it refreshes EmpNomComercial through cursor 22, then probes
		/// cursor 23 by the range key. Any row found there blocks the deletion with
		/// CannotDeleteReferencedRecord.
		/// </summary>
		protected void OnDeleteControls0A77( )
		{
			standaloneModal0A77( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A24 */
				pr_default.execute(22, new Object[] {A1EmpCodigo});
				A2EmpNomComercial = BC000A24_A2EmpNomComercial[0];
				pr_default.close(22);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A25 */
				pr_default.execute(23, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Tabela de CFE"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Writes the Sucursales of range nGXsfl_77_idx in the same two passes as
		/// ProcessNestedLevel0A77: first insert, update or delete per row, then remove the deleted
		/// rows from the collection and reload the rest.
		/// </summary>
		protected void ProcessNestedLevel0A188( )
		{
			nGXsfl_188_idx = 0;
			while ( nGXsfl_188_idx < bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Count )
			{
				ReadRow0A188( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound188 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( ) || ( nIsMod_188 != 0 ) )
				{
					standaloneNotModal0A188( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert0A188( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete0A188( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0A188( ) ;
						}
					}
				}
				KeyVarsToRow188( ((SdtTCAE001_Rangos_Sucursales)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Item(nGXsfl_188_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update processing. */
				nGXsfl_188_idx = 0;
				while ( nGXsfl_188_idx < bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Count )
				{
					ReadRow0A188( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound188 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						/* Delete mode processing. */
						bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.RemoveElement(nGXsfl_188_idx);
						// As at range level, moving the index back keeps the next ReadRow0A188 on
						// the item that moved into the freed position.
						nGXsfl_188_idx = (int)(nGXsfl_188_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0A188( ) ;
						VarsToRow188( ((SdtTCAE001_Rangos_Sucursales)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Item(nGXsfl_188_idx))) ;
					}
				}
			}
			/* Start of After( level) rules */
			InitAll0A188( ) ;
			if ( AnyError != 0 )
			{
			}
			// The existence and modified flags are cleared so that the next range starts clean.
			nRcdExists_188 = 0;
			nIsMod_188 = 0;
			/* ... End of After( level) rules */
		}

		/// <summary>
		/// Saves the range mode around the Sucursales pass, which sets Gx_mode for each branch row.
		/// </summary>
		protected void ProcessLevel0A77( )
		{
			/* Save parent mode. */
			sMode77 = Gx_mode;
			ProcessNestedLevel0A188( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode77;
		}

		/// <summary>
		/// Closes range concurrency cursor 3 for non-insert modes and clears the redirect fields on
		/// error. It never sets trnEnded, which only the header level does.
		/// </summary>
		protected void EndLevel0A77( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 24 by CAESeq to list every stored range of the header, loading the first
		/// one. The cursor stays open until ScanKeyEnd0A77, and ScanKeyNext0A77 moves it forward.
		/// </summary>
		public void ScanKeyStart0A77( )
		{
			/* Scan By routine */
			/* Using cursor BC000A26 */
			pr_default.execute(24, new Object[] {A30CAESeq});
			RcdFound77 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound77 = 1;
				A523FxaCodigo = BC000A26_A523FxaCodigo[0];
				n523FxaCodigo = BC000A26_n523FxaCodigo[0];
				A1560EmpCAETpoEmissao = BC000A26_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A26_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A26_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A26_A525FxaApelido[0];
				A2EmpNomComercial = BC000A26_A2EmpNomComercial[0];
				A500EmpCAENroIni = BC000A26_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A26_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A26_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A26_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A26_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A26_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A26_A1EmpCodigo[0];
			}
		}

		protected void ScanKeyNext0A77( )
		{
			/* Scan next routine */
			pr_default.readNext(24);
			RcdFound77 = 0;
			ScanKeyLoad0A77( ) ;
		}

		protected void ScanKeyLoad0A77( )
		{
			sMode77 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound77 = 1;
				A523FxaCodigo = BC000A26_A523FxaCodigo[0];
				n523FxaCodigo = BC000A26_n523FxaCodigo[0];
				A1560EmpCAETpoEmissao = BC000A26_A1560EmpCAETpoEmissao[0];
				n1560EmpCAETpoEmissao = BC000A26_n1560EmpCAETpoEmissao[0];
				A904EmpCAEProxNumUtilizar = BC000A26_A904EmpCAEProxNumUtilizar[0];
				A525FxaApelido = BC000A26_A525FxaApelido[0];
				A2EmpNomComercial = BC000A26_A2EmpNomComercial[0];
				A500EmpCAENroIni = BC000A26_A500EmpCAENroIni[0];
				A501EmpCAENroFim = BC000A26_A501EmpCAENroFim[0];
				A1388EmpCAEQtdNroDisponiveis = BC000A26_A1388EmpCAEQtdNroDisponiveis[0];
				n1388EmpCAEQtdNroDisponiveis = BC000A26_n1388EmpCAEQtdNroDisponiveis[0];
				A1907FxaCodigoInHouse = BC000A26_A1907FxaCodigoInHouse[0];
				n1907FxaCodigoInHouse = BC000A26_n1907FxaCodigoInHouse[0];
				A1EmpCodigo = BC000A26_A1EmpCodigo[0];
			}
			Gx_mode = sMode77;
		}

		protected void ScanKeyEnd0A77( )
		{
			pr_default.close(24);
		}

		protected void AfterConfirm0A77( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0A77( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0A77( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0A77( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0A77( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0A77( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0A77( )
		{
		}

		/// <summary>
		/// JID 18 copies nothing, because a branch row stores only key columns (see cursor 27). JID
		/// 19 or 0 copies the looked-up branch name, and JID -18 copies the three key parts and the
		/// name.
		/// </summary>
		protected void ZM0A188( short GX_JID )
		{
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
			{
				Z1383FsuEmpNomComercial = A1383FsuEmpNomComercial;
			}
			if ( GX_JID == -18 )
			{
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
				Z1383FsuEmpNomComercial = A1383FsuEmpNomComercial;
			}
		}

		protected void standaloneNotModal0A188( )
		{
		}

		protected void standaloneModal0A188( )
		{
		}

		/// <summary>
		/// Reads one branch row by its three key parts through cursor 25, taking the joined branch
		/// name.
		/// </summary>
		protected void Load0A188( )
		{
			/* Using cursor BC000A27 */
			pr_default.execute(25, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound188 = 1;
				A1383FsuEmpNomComercial = BC000A27_A1383FsuEmpNomComercial[0];
				ZM0A188( -18) ;
			}
			pr_default.close(25);
			OnLoadActions0A188( ) ;
		}

		protected void OnLoadActions0A188( )
		{
		}

		/// <summary>
		/// Checks that FsuEmpCodigo exists (cursor 2), tying the error to field FSUEMPCODIGO, and
		/// copies the branch name it finds.
		/// </summary>
		protected void CheckExtendedTable0A188( )
		{
			Gx_BScreen = 1;
			standaloneModal0A188( ) ;
			Gx_BScreen = 0;
			/* Using cursor BC000A4 */
			pr_default.execute(2, new Object[] {A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'TCAE001 Rangos Sucursales_X_TNUC007'.", "ForeignKeyNotFound", 1, "FSUEMPCODIGO");
				AnyError = 1;
			}
			A1383FsuEmpNomComercial = BC000A4_A1383FsuEmpNomComercial[0];
			pr_default.close(2);
		}

		protected void CloseExtendedTableCursors0A188( )
		{
			pr_default.close(2);
		}

		protected void enableDisable0A188( )
		{
		}

		/// <summary>
		/// Probes cursor 26 for the three-part key and sets only RcdFound188.
		/// </summary>
		protected void GetKey0A188( )
		{
			/* Using cursor BC000A28 */
			pr_default.execute(26, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound188 = 1;
			}
			else
			{
				RcdFound188 = 0;
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Fetches a branch row by its full key through cursor 1, clears the name, and reloads it
		/// through Load0A188 in DSP mode.
		/// </summary>
		protected void getByPrimaryKey0A188( )
		{
			/* Using cursor BC000A3 */
			pr_default.execute(1, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0A188( 18) ;
				RcdFound188 = 1;
				InitializeNonKey0A188( ) ;
				A1382FsuEmpCodigo = BC000A3_A1382FsuEmpCodigo[0];
				Z30CAESeq = A30CAESeq;
				Z523FxaCodigo = A523FxaCodigo;
				Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
				sMode188 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A188( ) ;
				Load0A188( ) ;
				Gx_mode = sMode188;
			}
			else
			{
				RcdFound188 = 0;
				InitializeNonKey0A188( ) ;
				sMode188 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0A188( ) ;
				Gx_mode = sMode188;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0A188( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// A branch row holds only its key, so no column comparison is made. Status 103 means
		/// locked, and status 101 (the row is gone) means changed.
		/// </summary>
		protected void CheckOptimisticConcurrency0A188( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC000A2 */
				pr_default.execute(0, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCAE001RangosSucursales"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TCAE001RangosSucursales"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Inserts a branch row through cursor 27, which receives only the key parts. Status 1 is
		/// reported as a duplicate key.
		/// </summary>
		protected void Insert0A188( )
		{
			BeforeValidate0A188( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A188( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0A188( 0) ;
				CheckOptimisticConcurrency0A188( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A188( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A188( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC000A29 */
							pr_default.execute(27, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
							if ( (pr_default.getStatus(27) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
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
					Load0A188( ) ;
				}
				EndLevel0A188( ) ;
			}
			CloseExtendedTableCursors0A188( ) ;
		}

		/// <summary>
		/// No write statement runs here. The row's stored columns are all key parts, so an update
		/// only validates, checks concurrency and reloads the row.
		/// </summary>
		protected void Update0A188( )
		{
			BeforeValidate0A188( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A188( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A188( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A188( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A188( ) ;
						if ( AnyError == 0 )
						{
							DeferredUpdate0A188( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0A188( ) ;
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
				EndLevel0A188( ) ;
			}
			CloseExtendedTableCursors0A188( ) ;
		}

		protected void DeferredUpdate0A188( )
		{
		}

		/// <summary>
		/// Deletes one branch row through cursor 30's sibling cursor 28, using the full key. It is
		/// called both from ProcessNestedLevel0A188 and from the cascade in Delete0A77.
		/// </summary>
		protected void Delete0A188( )
		{
			Gx_mode = "DLT";
			BeforeValidate0A188( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A188( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0A188( ) ;
				AfterConfirm0A188( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A188( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC000A30 */
						pr_default.execute(28, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo, A1382FsuEmpCodigo});
						pr_default.close(28);
						pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales");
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
			sMode188 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0A188( ) ;
			Gx_mode = sMode188;
		}

		/// <summary>
		/// Before a branch row is deleted it only refreshes the branch name through cursor 29. No
		/// referencing rows are probed.
		/// </summary>
		protected void OnDeleteControls0A188( )
		{
			standaloneModal0A188( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000A31 */
				pr_default.execute(29, new Object[] {A1382FsuEmpCodigo});
				A1383FsuEmpNomComercial = BC000A31_A1383FsuEmpNomComercial[0];
				pr_default.close(29);
			}
		}

		/// <summary>
		/// Closes cursor 0, the branch concurrency cursor, outside INS, and clears the redirect
		/// fields on error.
		/// </summary>
		protected void EndLevel0A188( )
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
		/// Opens cursor 30 by CAESeq and FxaCodigo to list the stored branches of one range.
		/// ScanKeyNext0A188 moves it forward, and ScanKeyEnd0A188 closes it.
		/// </summary>
		public void ScanKeyStart0A188( )
		{
			/* Scan By routine */
			/* Using cursor BC000A32 */
			pr_default.execute(30, new Object[] {A30CAESeq, n523FxaCodigo, A523FxaCodigo});
			RcdFound188 = 0;
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound188 = 1;
				A1383FsuEmpNomComercial = BC000A32_A1383FsuEmpNomComercial[0];
				A1382FsuEmpCodigo = BC000A32_A1382FsuEmpCodigo[0];
			}
		}

		protected void ScanKeyNext0A188( )
		{
			/* Scan next routine */
			pr_default.readNext(30);
			RcdFound188 = 0;
			ScanKeyLoad0A188( ) ;
		}

		protected void ScanKeyLoad0A188( )
		{
			sMode188 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound188 = 1;
				A1383FsuEmpNomComercial = BC000A32_A1383FsuEmpNomComercial[0];
				A1382FsuEmpCodigo = BC000A32_A1382FsuEmpCodigo[0];
			}
			Gx_mode = sMode188;
		}

		protected void ScanKeyEnd0A188( )
		{
			pr_default.close(30);
		}

		protected void AfterConfirm0A188( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0A188( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0A188( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0A188( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0A188( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0A188( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0A188( )
		{
		}

		protected void send_integrity_lvl_hashes0A188( )
		{
		}

		protected void send_integrity_lvl_hashes0A77( )
		{
		}

		protected void send_integrity_lvl_hashes0A67( )
		{
		}

		protected void AddRow0A67( )
		{
			VarsToRow67( bcTCAE001) ;
		}

		protected void ReadRow0A67( )
		{
			RowToVars67( bcTCAE001, 1) ;
		}

		/// <summary>
		/// Appends a new range built from the current fields and marks it UPD and unmodified.
		/// Loaded ranges are therefore neither re-inserted nor rewritten by a later Save unless
		/// they are changed.
		/// </summary>
		protected void AddRow0A77( )
		{
			SdtTCAE001_Rangos obj77 ;
			obj77 = new SdtTCAE001_Rangos(context);
			VarsToRow77( obj77) ;
			bcTCAE001.gxTpr_Rangos.Add(obj77, 0);
			obj77.gxTpr_Mode = "UPD";
			obj77.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the range index and then reads that item, which is why loops start the index at
		/// 0.
		/// </summary>
		protected void ReadRow0A77( )
		{
			nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
			RowToVars77( ((SdtTCAE001_Rangos)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx)), 1) ;
		}

		/// <summary>
		/// Appends a branch row to range nGXsfl_77_idx and marks it UPD and unmodified, as
		/// AddRow0A77 does for ranges.
		/// </summary>
		protected void AddRow0A188( )
		{
			SdtTCAE001_Rangos_Sucursales obj188 ;
			obj188 = new SdtTCAE001_Rangos_Sucursales(context);
			VarsToRow188( obj188) ;
			bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Add(obj188, 0);
			obj188.gxTpr_Mode = "UPD";
			obj188.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the branch index and then reads that item of the current range.
		/// </summary>
		protected void ReadRow0A188( )
		{
			nGXsfl_188_idx = (int)(nGXsfl_188_idx+1);
			RowToVars188( ((SdtTCAE001_Rangos_Sucursales)bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.Item(nGXsfl_188_idx)), 1) ;
		}

		/// <summary>
		/// Resets every non-key header value, its n flag and its Z copy. A30CAESeq and Z30CAESeq
		/// are kept, so a lookup by key still works after a miss.
		/// </summary>
		protected void InitializeNonKey0A67( )
		{
			A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			n1060CAEFchHorCambiado = false;
			A1490CAECCEDescricao = "";
			n1490CAECCEDescricao = false;
			A469CAERuc = "";
			A148CAEId = 0;
			A149CAESerie = "";
			A150CAENroIni = 0;
			A151CAENroFim = 0;
			A154CAEPadrao = "";
			A155CAETipoCFE = 0;
			A152CAEDtaAutorizacao = DateTime.MinValue;
			A153CAEDtaVencimento = DateTime.MinValue;
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			n479CAEDtaEnvMailLimite = false;
			A1387CAEQtdNroDisponiveis = 0;
			n1387CAEQtdNroDisponiveis = false;
			A1488CAEEspecial = "";
			n1488CAEEspecial = false;
			A1489CAECCECodigo = 0;
			n1489CAECCECodigo = false;
			A1523CAEVerDados = 0;
			n1523CAEVerDados = false;
			A1692CAETipoCAEEspecial = 0;
			n1692CAETipoCAEEspecial = false;
			A1905CAESeqInHouse = 0;
			n1905CAESeqInHouse = false;
			A1906CAEMigradoInHouse = false;
			n1906CAEMigradoInHouse = false;
			A2155CAENormaExoneracion = "";
			n2155CAENormaExoneracion = false;
			Z1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z469CAERuc = "";
			Z148CAEId = 0;
			Z149CAESerie = "";
			Z150CAENroIni = 0;
			Z151CAENroFim = 0;
			Z154CAEPadrao = "";
			Z155CAETipoCFE = 0;
			Z152CAEDtaAutorizacao = DateTime.MinValue;
			Z153CAEDtaVencimento = DateTime.MinValue;
			Z479CAEDtaEnvMailLimite = DateTime.MinValue;
			Z1387CAEQtdNroDisponiveis = 0;
			Z1488CAEEspecial = "";
			Z1489CAECCECodigo = 0;
			Z1523CAEVerDados = 0;
			Z1692CAETipoCAEEspecial = 0;
			Z1905CAESeqInHouse = 0;
			Z1906CAEMigradoInHouse = false;
			Z2155CAENormaExoneracion = "";
		}

		/// <summary>
		/// Also clears the header key, leaving a blank header.
		/// </summary>
		protected void InitAll0A67( )
		{
			A30CAESeq = 0;
			InitializeNonKey0A67( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		protected void InitializeNonKey0A77( )
		{
			A525FxaApelido = "";
			A1EmpCodigo = 0;
			A2EmpNomComercial = "";
			A500EmpCAENroIni = 0;
			A501EmpCAENroFim = 0;
			A1388EmpCAEQtdNroDisponiveis = 0;
			n1388EmpCAEQtdNroDisponiveis = false;
			A1907FxaCodigoInHouse = 0;
			n1907FxaCodigoInHouse = false;
			A1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			A904EmpCAEProxNumUtilizar = 0;
			Z1560EmpCAETpoEmissao = 0;
			Z904EmpCAEProxNumUtilizar = 0;
			Z525FxaApelido = "";
			Z500EmpCAENroIni = 0;
			Z501EmpCAENroFim = 0;
			Z1388EmpCAEQtdNroDisponiveis = 0;
			Z1907FxaCodigoInHouse = 0;
			Z1EmpCodigo = 0;
		}

		protected void InitAll0A77( )
		{
			A523FxaCodigo = 0;
			n523FxaCodigo = false;
			InitializeNonKey0A77( ) ;
		}

		/// <summary>
		/// Copies the i-prefixed initial values, which initialize sets to 0, into a new range.
		/// </summary>
		protected void StandaloneModalInsert0A77( )
		{
			A1560EmpCAETpoEmissao = i1560EmpCAETpoEmissao;
			n1560EmpCAETpoEmissao = false;
			A904EmpCAEProxNumUtilizar = i904EmpCAEProxNumUtilizar;
		}

		protected void InitializeNonKey0A188( )
		{
			A1383FsuEmpNomComercial = "";
		}

		protected void InitAll0A188( )
		{
			A1382FsuEmpCodigo = 0;
			InitializeNonKey0A188( ) ;
		}

		protected void StandaloneModalInsert0A188( )
		{
		}

		/// <summary>
		/// Mode tests compare the whole string. A blank mode matches none of them, which is why
		/// blank modes are first turned into INS or UPD.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// Copies current values, Z snapshots and n flags into the structure, with each n flag
		/// stored as a short, 0 or 1. The mode is written both first and last.
		/// </summary>
		public void VarsToRow67( SdtTCAE001 obj67 )
		{
			obj67.gxTpr_Mode = Gx_mode;
			obj67.gxTpr_Caefchhorcambiado = A1060CAEFchHorCambiado;
			obj67.gxTpr_Caeccedescricao = A1490CAECCEDescricao;
			obj67.gxTpr_Caeruc = A469CAERuc;
			obj67.gxTpr_Caeid = A148CAEId;
			obj67.gxTpr_Caeserie = A149CAESerie;
			obj67.gxTpr_Caenroini = A150CAENroIni;
			obj67.gxTpr_Caenrofim = A151CAENroFim;
			obj67.gxTpr_Caepadrao = A154CAEPadrao;
			obj67.gxTpr_Caetipocfe = A155CAETipoCFE;
			obj67.gxTpr_Caedtaautorizacao = A152CAEDtaAutorizacao;
			obj67.gxTpr_Caedtavencimento = A153CAEDtaVencimento;
			obj67.gxTpr_Caedtaenvmaillimite = A479CAEDtaEnvMailLimite;
			obj67.gxTpr_Caeqtdnrodisponiveis = A1387CAEQtdNroDisponiveis;
			obj67.gxTpr_Caeespecial = A1488CAEEspecial;
			obj67.gxTpr_Caeccecodigo = A1489CAECCECodigo;
			obj67.gxTpr_Caeverdados = A1523CAEVerDados;
			obj67.gxTpr_Caetipocaeespecial = A1692CAETipoCAEEspecial;
			obj67.gxTpr_Caeseqinhouse = A1905CAESeqInHouse;
			obj67.gxTpr_Caemigradoinhouse = A1906CAEMigradoInHouse;
			obj67.gxTpr_Caenormaexoneracion = A2155CAENormaExoneracion;
			obj67.gxTpr_Caeseq = A30CAESeq;
			obj67.gxTpr_Caeseq_Z = Z30CAESeq;
			obj67.gxTpr_Caeruc_Z = Z469CAERuc;
			obj67.gxTpr_Caeid_Z = Z148CAEId;
			obj67.gxTpr_Caeserie_Z = Z149CAESerie;
			obj67.gxTpr_Caenroini_Z = Z150CAENroIni;
			obj67.gxTpr_Caenrofim_Z = Z151CAENroFim;
			obj67.gxTpr_Caepadrao_Z = Z154CAEPadrao;
			obj67.gxTpr_Caetipocfe_Z = Z155CAETipoCFE;
			obj67.gxTpr_Caedtaautorizacao_Z = Z152CAEDtaAutorizacao;
			obj67.gxTpr_Caedtavencimento_Z = Z153CAEDtaVencimento;
			obj67.gxTpr_Caedtaenvmaillimite_Z = Z479CAEDtaEnvMailLimite;
			obj67.gxTpr_Caefchhorcambiado_Z = Z1060CAEFchHorCambiado;
			obj67.gxTpr_Caeqtdnrodisponiveis_Z = Z1387CAEQtdNroDisponiveis;
			obj67.gxTpr_Caeespecial_Z = Z1488CAEEspecial;
			obj67.gxTpr_Caeccecodigo_Z = Z1489CAECCECodigo;
			obj67.gxTpr_Caeccedescricao_Z = Z1490CAECCEDescricao;
			obj67.gxTpr_Caeverdados_Z = Z1523CAEVerDados;
			obj67.gxTpr_Caetipocaeespecial_Z = Z1692CAETipoCAEEspecial;
			obj67.gxTpr_Caeseqinhouse_Z = Z1905CAESeqInHouse;
			obj67.gxTpr_Caemigradoinhouse_Z = Z1906CAEMigradoInHouse;
			obj67.gxTpr_Caenormaexoneracion_Z = Z2155CAENormaExoneracion;
			obj67.gxTpr_Caedtaenvmaillimite_N = (short)(Convert.ToInt16(n479CAEDtaEnvMailLimite));
			obj67.gxTpr_Caefchhorcambiado_N = (short)(Convert.ToInt16(n1060CAEFchHorCambiado));
			obj67.gxTpr_Caeqtdnrodisponiveis_N = (short)(Convert.ToInt16(n1387CAEQtdNroDisponiveis));
			obj67.gxTpr_Caeespecial_N = (short)(Convert.ToInt16(n1488CAEEspecial));
			obj67.gxTpr_Caeccecodigo_N = (short)(Convert.ToInt16(n1489CAECCECodigo));
			obj67.gxTpr_Caeccedescricao_N = (short)(Convert.ToInt16(n1490CAECCEDescricao));
			obj67.gxTpr_Caeverdados_N = (short)(Convert.ToInt16(n1523CAEVerDados));
			obj67.gxTpr_Caetipocaeespecial_N = (short)(Convert.ToInt16(n1692CAETipoCAEEspecial));
			obj67.gxTpr_Caeseqinhouse_N = (short)(Convert.ToInt16(n1905CAESeqInHouse));
			obj67.gxTpr_Caemigradoinhouse_N = (short)(Convert.ToInt16(n1906CAEMigradoInHouse));
			obj67.gxTpr_Caenormaexoneracion_N = (short)(Convert.ToInt16(n2155CAENormaExoneracion));
			obj67.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow67( SdtTCAE001 obj67 )
		{
			obj67.gxTpr_Caeseq = A30CAESeq;
		}

		/// <summary>
		/// Reads the structure into the fields. Each n flag is first cleared and then overwritten
		/// from the matching _N property, so the structure's flags take precedence. The mode is
		/// taken from the structure before and after.
		/// </summary>
		public void RowToVars67( SdtTCAE001 obj67 ,
								 int forceLoad )
		{
			Gx_mode = obj67.gxTpr_Mode;
			A1060CAEFchHorCambiado = obj67.gxTpr_Caefchhorcambiado;
			n1060CAEFchHorCambiado = false;
			A1490CAECCEDescricao = obj67.gxTpr_Caeccedescricao;
			n1490CAECCEDescricao = false;
			A469CAERuc = obj67.gxTpr_Caeruc;
			A148CAEId = obj67.gxTpr_Caeid;
			A149CAESerie = obj67.gxTpr_Caeserie;
			A150CAENroIni = obj67.gxTpr_Caenroini;
			A151CAENroFim = obj67.gxTpr_Caenrofim;
			A154CAEPadrao = obj67.gxTpr_Caepadrao;
			A155CAETipoCFE = obj67.gxTpr_Caetipocfe;
			A152CAEDtaAutorizacao = obj67.gxTpr_Caedtaautorizacao;
			A153CAEDtaVencimento = obj67.gxTpr_Caedtavencimento;
			A479CAEDtaEnvMailLimite = obj67.gxTpr_Caedtaenvmaillimite;
			n479CAEDtaEnvMailLimite = false;
			A1387CAEQtdNroDisponiveis = obj67.gxTpr_Caeqtdnrodisponiveis;
			n1387CAEQtdNroDisponiveis = false;
			A1488CAEEspecial = obj67.gxTpr_Caeespecial;
			n1488CAEEspecial = false;
			A1489CAECCECodigo = obj67.gxTpr_Caeccecodigo;
			n1489CAECCECodigo = false;
			A1523CAEVerDados = obj67.gxTpr_Caeverdados;
			n1523CAEVerDados = false;
			A1692CAETipoCAEEspecial = obj67.gxTpr_Caetipocaeespecial;
			n1692CAETipoCAEEspecial = false;
			A1905CAESeqInHouse = obj67.gxTpr_Caeseqinhouse;
			n1905CAESeqInHouse = false;
			A1906CAEMigradoInHouse = obj67.gxTpr_Caemigradoinhouse;
			n1906CAEMigradoInHouse = false;
			A2155CAENormaExoneracion = obj67.gxTpr_Caenormaexoneracion;
			n2155CAENormaExoneracion = false;
			A30CAESeq = obj67.gxTpr_Caeseq;
			Z30CAESeq = obj67.gxTpr_Caeseq_Z;
			Z469CAERuc = obj67.gxTpr_Caeruc_Z;
			Z148CAEId = obj67.gxTpr_Caeid_Z;
			Z149CAESerie = obj67.gxTpr_Caeserie_Z;
			Z150CAENroIni = obj67.gxTpr_Caenroini_Z;
			Z151CAENroFim = obj67.gxTpr_Caenrofim_Z;
			Z154CAEPadrao = obj67.gxTpr_Caepadrao_Z;
			Z155CAETipoCFE = obj67.gxTpr_Caetipocfe_Z;
			Z152CAEDtaAutorizacao = obj67.gxTpr_Caedtaautorizacao_Z;
			Z153CAEDtaVencimento = obj67.gxTpr_Caedtavencimento_Z;
			Z479CAEDtaEnvMailLimite = obj67.gxTpr_Caedtaenvmaillimite_Z;
			Z1060CAEFchHorCambiado = obj67.gxTpr_Caefchhorcambiado_Z;
			Z1387CAEQtdNroDisponiveis = obj67.gxTpr_Caeqtdnrodisponiveis_Z;
			Z1488CAEEspecial = obj67.gxTpr_Caeespecial_Z;
			Z1489CAECCECodigo = obj67.gxTpr_Caeccecodigo_Z;
			Z1490CAECCEDescricao = obj67.gxTpr_Caeccedescricao_Z;
			Z1523CAEVerDados = obj67.gxTpr_Caeverdados_Z;
			Z1692CAETipoCAEEspecial = obj67.gxTpr_Caetipocaeespecial_Z;
			Z1905CAESeqInHouse = obj67.gxTpr_Caeseqinhouse_Z;
			Z1906CAEMigradoInHouse = obj67.gxTpr_Caemigradoinhouse_Z;
			Z2155CAENormaExoneracion = obj67.gxTpr_Caenormaexoneracion_Z;
			n479CAEDtaEnvMailLimite = (bool)(Convert.ToBoolean(obj67.gxTpr_Caedtaenvmaillimite_N));
			n1060CAEFchHorCambiado = (bool)(Convert.ToBoolean(obj67.gxTpr_Caefchhorcambiado_N));
			n1387CAEQtdNroDisponiveis = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeqtdnrodisponiveis_N));
			n1488CAEEspecial = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeespecial_N));
			n1489CAECCECodigo = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeccecodigo_N));
			n1490CAECCEDescricao = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeccedescricao_N));
			n1523CAEVerDados = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeverdados_N));
			n1692CAETipoCAEEspecial = (bool)(Convert.ToBoolean(obj67.gxTpr_Caetipocaeespecial_N));
			n1905CAESeqInHouse = (bool)(Convert.ToBoolean(obj67.gxTpr_Caeseqinhouse_N));
			n1906CAEMigradoInHouse = (bool)(Convert.ToBoolean(obj67.gxTpr_Caemigradoinhouse_N));
			n2155CAENormaExoneracion = (bool)(Convert.ToBoolean(obj67.gxTpr_Caenormaexoneracion_N));
			Gx_mode = obj67.gxTpr_Mode;
		}

		/// <summary>
		/// Copies range values, Z snapshots and n flags into a range structure, along with
		/// nIsMod_77 as Modified.
		/// </summary>
		public void VarsToRow77( SdtTCAE001_Rangos obj77 )
		{
			obj77.gxTpr_Mode = Gx_mode;
			obj77.gxTpr_Fxaapelido = A525FxaApelido;
			obj77.gxTpr_Empcodigo = A1EmpCodigo;
			obj77.gxTpr_Empnomcomercial = A2EmpNomComercial;
			obj77.gxTpr_Empcaenroini = A500EmpCAENroIni;
			obj77.gxTpr_Empcaenrofim = A501EmpCAENroFim;
			obj77.gxTpr_Empcaeqtdnrodisponiveis = A1388EmpCAEQtdNroDisponiveis;
			obj77.gxTpr_Fxacodigoinhouse = A1907FxaCodigoInHouse;
			obj77.gxTpr_Empcaetpoemissao = A1560EmpCAETpoEmissao;
			obj77.gxTpr_Empcaeproxnumutilizar = A904EmpCAEProxNumUtilizar;
			obj77.gxTpr_Fxacodigo = A523FxaCodigo;
			obj77.gxTpr_Fxacodigo_Z = Z523FxaCodigo;
			obj77.gxTpr_Fxaapelido_Z = Z525FxaApelido;
			obj77.gxTpr_Empcodigo_Z = Z1EmpCodigo;
			obj77.gxTpr_Empnomcomercial_Z = Z2EmpNomComercial;
			obj77.gxTpr_Empcaenroini_Z = Z500EmpCAENroIni;
			obj77.gxTpr_Empcaenrofim_Z = Z501EmpCAENroFim;
			obj77.gxTpr_Empcaeproxnumutilizar_Z = Z904EmpCAEProxNumUtilizar;
			obj77.gxTpr_Empcaeqtdnrodisponiveis_Z = Z1388EmpCAEQtdNroDisponiveis;
			obj77.gxTpr_Empcaetpoemissao_Z = Z1560EmpCAETpoEmissao;
			obj77.gxTpr_Fxacodigoinhouse_Z = Z1907FxaCodigoInHouse;
			obj77.gxTpr_Fxacodigo_N = (short)(Convert.ToInt16(n523FxaCodigo));
			obj77.gxTpr_Empcaeqtdnrodisponiveis_N = (short)(Convert.ToInt16(n1388EmpCAEQtdNroDisponiveis));
			obj77.gxTpr_Empcaetpoemissao_N = (short)(Convert.ToInt16(n1560EmpCAETpoEmissao));
			obj77.gxTpr_Fxacodigoinhouse_N = (short)(Convert.ToInt16(n1907FxaCodigoInHouse));
			obj77.gxTpr_Modified = nIsMod_77;
		}

		public void KeyVarsToRow77( SdtTCAE001_Rangos obj77 )
		{
			obj77.gxTpr_Fxacodigo = A523FxaCodigo;
		}

		/// <summary>
		/// Reads a range structure into the fields. Modified is copied into nIsMod_77, which
		/// decides whether an INS row is processed.
		/// </summary>
		public void RowToVars77( SdtTCAE001_Rangos obj77 ,
								 int forceLoad )
		{
			Gx_mode = obj77.gxTpr_Mode;
			A525FxaApelido = obj77.gxTpr_Fxaapelido;
			A1EmpCodigo = obj77.gxTpr_Empcodigo;
			A2EmpNomComercial = obj77.gxTpr_Empnomcomercial;
			A500EmpCAENroIni = obj77.gxTpr_Empcaenroini;
			A501EmpCAENroFim = obj77.gxTpr_Empcaenrofim;
			A1388EmpCAEQtdNroDisponiveis = obj77.gxTpr_Empcaeqtdnrodisponiveis;
			n1388EmpCAEQtdNroDisponiveis = false;
			A1907FxaCodigoInHouse = obj77.gxTpr_Fxacodigoinhouse;
			n1907FxaCodigoInHouse = false;
			A1560EmpCAETpoEmissao = obj77.gxTpr_Empcaetpoemissao;
			n1560EmpCAETpoEmissao = false;
			A904EmpCAEProxNumUtilizar = obj77.gxTpr_Empcaeproxnumutilizar;
			A523FxaCodigo = obj77.gxTpr_Fxacodigo;
			n523FxaCodigo = false;
			Z523FxaCodigo = obj77.gxTpr_Fxacodigo_Z;
			Z525FxaApelido = obj77.gxTpr_Fxaapelido_Z;
			Z1EmpCodigo = obj77.gxTpr_Empcodigo_Z;
			Z2EmpNomComercial = obj77.gxTpr_Empnomcomercial_Z;
			Z500EmpCAENroIni = obj77.gxTpr_Empcaenroini_Z;
			Z501EmpCAENroFim = obj77.gxTpr_Empcaenrofim_Z;
			Z904EmpCAEProxNumUtilizar = obj77.gxTpr_Empcaeproxnumutilizar_Z;
			Z1388EmpCAEQtdNroDisponiveis = obj77.gxTpr_Empcaeqtdnrodisponiveis_Z;
			Z1560EmpCAETpoEmissao = obj77.gxTpr_Empcaetpoemissao_Z;
			Z1907FxaCodigoInHouse = obj77.gxTpr_Fxacodigoinhouse_Z;
			n523FxaCodigo = (bool)(Convert.ToBoolean(obj77.gxTpr_Fxacodigo_N));
			n1388EmpCAEQtdNroDisponiveis = (bool)(Convert.ToBoolean(obj77.gxTpr_Empcaeqtdnrodisponiveis_N));
			n1560EmpCAETpoEmissao = (bool)(Convert.ToBoolean(obj77.gxTpr_Empcaetpoemissao_N));
			n1907FxaCodigoInHouse = (bool)(Convert.ToBoolean(obj77.gxTpr_Fxacodigoinhouse_N));
			nIsMod_77 = obj77.gxTpr_Modified;
		}

		/// <summary>
		/// Copies the branch key, name, Z copies, mode and Modified into a branch structure.
		/// </summary>
		public void VarsToRow188( SdtTCAE001_Rangos_Sucursales obj188 )
		{
			obj188.gxTpr_Mode = Gx_mode;
			obj188.gxTpr_Fsuempnomcomercial = A1383FsuEmpNomComercial;
			obj188.gxTpr_Fsuempcodigo = A1382FsuEmpCodigo;
			obj188.gxTpr_Fsuempcodigo_Z = Z1382FsuEmpCodigo;
			obj188.gxTpr_Fsuempnomcomercial_Z = Z1383FsuEmpNomComercial;
			obj188.gxTpr_Modified = nIsMod_188;
		}

		public void KeyVarsToRow188( SdtTCAE001_Rangos_Sucursales obj188 )
		{
			obj188.gxTpr_Fsuempcodigo = A1382FsuEmpCodigo;
		}

		/// <summary>
		/// Reads a branch structure into the fields. nIsMod_188 decides whether an INS branch row
		/// is processed.
		/// </summary>
		public void RowToVars188( SdtTCAE001_Rangos_Sucursales obj188 ,
								  int forceLoad )
		{
			Gx_mode = obj188.gxTpr_Mode;
			A1383FsuEmpNomComercial = obj188.gxTpr_Fsuempnomcomercial;
			A1382FsuEmpCodigo = obj188.gxTpr_Fsuempcodigo;
			Z1382FsuEmpCodigo = obj188.gxTpr_Fsuempcodigo_Z;
			Z1383FsuEmpNomComercial = obj188.gxTpr_Fsuempnomcomercial_Z;
			nIsMod_188 = obj188.gxTpr_Modified;
		}

		/// <summary>
		/// Loads a whole record by the key in obj[0], cast to long. It fetches the header, then
		/// rebuilds Rangos from the store and every range's Sucursales from the store. Messages go
		/// to LclMsgLst for the length of the call. A missing key leaves the structure in INS mode
		/// and reports PrimaryKeyNotFound.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			// The context's message list is set aside so that messages from this call collect in
			// LclMsgLst, where GetMessages can read them. It is restored at the end.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A30CAESeq = (long)getParm(obj,0);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey0A67( ) ;
			ScanKeyStart0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z30CAESeq = A30CAESeq;
			}
			ZM0A67( -14) ;
			OnLoadActions0A67( ) ;
			AddRow0A67( ) ;
			// Whatever ranges the structure held are dropped and replaced by the stored ones.
			bcTCAE001.gxTpr_Rangos.ClearCollection();
			if ( RcdFound67 == 1 )
			{
				ScanKeyStart0A77( ) ;
				// The index starts at 1 and is advanced after each range is added, so it tracks
				// the range just appended and the nested Sucursales attach to it.
				nGXsfl_77_idx = 1;
				while ( RcdFound77 != 0 )
				{
					Z30CAESeq = A30CAESeq;
					Z523FxaCodigo = A523FxaCodigo;
					ZM0A77( -16) ;
					OnLoadActions0A77( ) ;
					nRcdExists_77 = 1;
					nIsMod_77 = 0;
					AddRow0A77( ) ;
					bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.ClearCollection();
					if ( RcdFound77 == 1 )
					{
						ScanKeyStart0A188( ) ;
						nGXsfl_188_idx = 1;
						while ( RcdFound188 != 0 )
						{
							Z30CAESeq = A30CAESeq;
							Z523FxaCodigo = A523FxaCodigo;
							Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
							ZM0A188( -18) ;
							OnLoadActions0A188( ) ;
							nRcdExists_188 = 1;
							nIsMod_188 = 0;
							AddRow0A188( ) ;
							// The branch index is advanced after each row is added, in step with
							// ScanKeyNext0A188.
							nGXsfl_188_idx = (int)(nGXsfl_188_idx+1);
							ScanKeyNext0A188( ) ;
						}
						ScanKeyEnd0A188( ) ;
					}
					nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
					ScanKeyNext0A77( ) ;
				}
				ScanKeyEnd0A77( ) ;
			}
			ScanKeyEnd0A67( ) ;
			// The not-found error is raised only after the structure has been filled with defaults
			// and written back.
			if ( RcdFound67 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Does the same as LoadKey, but takes the key from the bound structure through RowToVars67
		/// instead of from a parameter.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars67( bcTCAE001, 0) ;
			ScanKeyStart0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
				Z30CAESeq = A30CAESeq;
			}
			ZM0A67( -14) ;
			OnLoadActions0A67( ) ;
			AddRow0A67( ) ;
			bcTCAE001.gxTpr_Rangos.ClearCollection();
			if ( RcdFound67 == 1 )
			{
				ScanKeyStart0A77( ) ;
				nGXsfl_77_idx = 1;
				while ( RcdFound77 != 0 )
				{
					Z30CAESeq = A30CAESeq;
					Z523FxaCodigo = A523FxaCodigo;
					ZM0A77( -16) ;
					OnLoadActions0A77( ) ;
					nRcdExists_77 = 1;
					nIsMod_77 = 0;
					AddRow0A77( ) ;
					bcTCAE001.gxTpr_Rangos.Item(nGXsfl_77_idx).gxTpr_Sucursales.ClearCollection();
					if ( RcdFound77 == 1 )
					{
						ScanKeyStart0A188( ) ;
						nGXsfl_188_idx = 1;
						while ( RcdFound188 != 0 )
						{
							Z30CAESeq = A30CAESeq;
							Z523FxaCodigo = A523FxaCodigo;
							Z1382FsuEmpCodigo = A1382FsuEmpCodigo;
							ZM0A188( -18) ;
							OnLoadActions0A188( ) ;
							nRcdExists_188 = 1;
							nIsMod_188 = 0;
							AddRow0A188( ) ;
							nGXsfl_188_idx = (int)(nGXsfl_188_idx+1);
							ScanKeyNext0A188( ) ;
						}
						ScanKeyEnd0A188( ) ;
					}
					nGXsfl_77_idx = (int)(nGXsfl_77_idx+1);
					ScanKeyNext0A77( ) ;
				}
				ScanKeyEnd0A77( ) ;
			}
			ScanKeyEnd0A67( ) ;
			if ( RcdFound67 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the operation from the mode, from whether the key exists, and from whether the
		/// key changed (A30CAESeq against Z30CAESeq). INS always inserts, and the insert statement
		/// reports duplicates. UPD with an existing, unchanged key updates. Changing the key of an
		/// existing row is refused and the key is put back. UPD on a missing, unchanged key raises
		/// the "recdeleted" message.
		/// </summary>
		protected void SaveImpl( )
		{
			GetKey0A67( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert0A67( ) ;
			}
			else
			{
				if ( RcdFound67 == 1 )
				{
					if ( A30CAESeq != Z30CAESeq )
					{
						A30CAESeq = Z30CAESeq;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn runs here and again at the end. The second call finds trnEnded
						// back at 0 and only clears the message text.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update0A67( ) ;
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
						// For a missing row with a changed key, UPD mode is refused, and any other
						// mode inserts under the new key.
						if ( A30CAESeq != Z30CAESeq )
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
								Insert0A67( ) ;
							}
						}
						else
						{
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								Gx_mode = "INS";
								/* Insert record */
								Insert0A67( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves the bound structure and writes back the results: mode, Z snapshot, new timestamp
		/// and the reloaded children.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars67( bcTCAE001, 1) ;
			SaveImpl( ) ;
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts whatever mode the structure carries, and returns true when no error was raised.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars67( bcTCAE001, 1) ;
			Gx_mode = "INS";
			Insert0A67( ) ;
			AfterTrn( ) ;
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is simply SaveImpl. In any other mode a fresh instance loads the stored
		/// record by A30CAESeq, takes the changed properties from bcTCAE001 through UpdateDirties,
		/// saves, and is copied back into bcTCAE001. This lets an update proceed from a structure
		/// that was never loaded.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow67( bcTCAE001) ;
			}
			else
			{
				SdtTCAE001 auxBC = new SdtTCAE001(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A30CAESeq);
				if ( auxTrn.Errors() == 0 )
				{
					auxBC.UpdateDirties(bcTCAE001);
					auxBC.Save();
					bcTCAE001.Copy((GxUserType)(auxBC));
				}
				// The helper's messages and error count become this instance's, and LclMsgLst is
				// replaced by the helper's list.
				LclMsgLst = auxTrn.GetMessages();
				AnyError = (short)(auxTrn.Errors());
				context.GX_msglist = LclMsgLst;
				if ( auxTrn.Errors() == 0 )
				{
					Gx_mode = auxTrn.GetMode();
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Runs UpdateImpl with the local message list swapped in, and returns true when no error
		/// was raised.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars67( bcTCAE001, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If message item 1 carries the DuplicatePrimaryKey code, the
		/// messages are cleared and the record is updated through UpdateImpl; the mode is INS at
		/// that point, so the helper path is taken. Any other error is simply written back into the
		/// structure.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars67( bcTCAE001, 1) ;
			Gx_mode = "INS";
			Insert0A67( ) ;
			if ( AnyError == 1 )
			{
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow67( bcTCAE001) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow67( bcTCAE001) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same validations a save would, for the mode and existence case found, without
		/// executing writes. It then closes the lookup and fetch cursors and rolls back the data
		/// store work registered under "tcae001_bc" before writing the fields back.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars67( bcTCAE001, 0) ;
			GetKey0A67( ) ;
			if ( RcdFound67 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( A30CAESeq != Z30CAESeq )
				{
					A30CAESeq = Z30CAESeq;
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
				if ( A30CAESeq != Z30CAESeq )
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
			pr_default.close(7);
			pr_default.close(4);
			pr_default.close(1);
			pr_default.close(14);
			pr_default.close(22);
			pr_default.close(29);
			context.RollbackDataStores("tcae001_bc",pr_default);
			VarsToRow67( bcTCAE001) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Gives 0 when AnyError is 0 and 1 otherwise, whatever the number of messages.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (int)(0) ;
			}
			return 1 ;
		}

		/// <summary>
		/// Returns the local list filled during the last call. UpdateImpl may have replaced it with
		/// a helper's list.
		/// </summary>
		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Syncs Gx_mode from the bound structure before returning it, so the structure's mode wins
		/// over the field.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcTCAE001.gxTpr_Mode;
			return Gx_mode ;
		}

		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcTCAE001.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds a structure. A blank mode becomes INS. When a different structure is bound and
		/// sdtToBc is 1, the current fields are written into it; otherwise the structure's values
		/// are read into the fields. Binding the same structure again only defaults the mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcTCAE001 )
			{
				bcTCAE001 = (SdtTCAE001)(sdt);
				if ( StringUtil.StrCmp(bcTCAE001.gxTpr_Mode, "") == 0 )
				{
					bcTCAE001.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow67( bcTCAE001) ;
				}
				else
				{
					RowToVars67( bcTCAE001, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcTCAE001.gxTpr_Mode, "") == 0 )
				{
					bcTCAE001.gxTpr_Mode = "INS";
				}
			}
		}

		public void ReloadFromSDT( )
		{
			RowToVars67( bcTCAE001, 1) ;
		}

		public void ForceCommitOnExit( )
		{
		}

		/// <summary>
		/// Returns the structure bound by SetSDT. bcTCAE001 is assigned only there in this class.
		/// </summary>
		public SdtTCAE001 TCAE001_BC
		{
			get {
				return bcTCAE001 ;
			}

		}

		/// <summary>
		/// Only creates objects and runs initialize, handling no request data.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		public bool isMasterPage( )
		{
			return false;
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
			return  ;
		}

		/// <summary>
		/// Closes this object's cursors, and closes the context's connections only when the object
		/// created that context.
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
		/// Closes the fetch and lookup cursors that may still be open after Check or a failed call.
		/// The scan and write cursors are closed where they are used.
		/// </summary>
		protected override void CloseCursors( )
		{
			pr_default.close(1);
			pr_default.close(29);
			pr_default.close(4);
			pr_default.close(22);
			pr_default.close(7);
			pr_default.close(14);
		}

		/// <summary>
		/// Resets the mode, messages and fields, and gives each cursor a one-element buffer per
		/// column. The rows passed to pr_default are in cursor-number order: position 9 holds the
		/// BC000A11 buffers read after execute(9) in Load0A67, and empty rows sit at the write
		/// cursors (11 to 13, 19 to 21, 27, 28).
		/// </summary>
		public override void initialize( )
		{
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			sMode67 = "";
			sMode77 = "";
			Z1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			Z469CAERuc = "";
			A469CAERuc = "";
			Z149CAESerie = "";
			A149CAESerie = "";
			Z154CAEPadrao = "";
			A154CAEPadrao = "";
			Z152CAEDtaAutorizacao = DateTime.MinValue;
			A152CAEDtaAutorizacao = DateTime.MinValue;
			Z153CAEDtaVencimento = DateTime.MinValue;
			A153CAEDtaVencimento = DateTime.MinValue;
			Z479CAEDtaEnvMailLimite = DateTime.MinValue;
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			Z1488CAEEspecial = "";
			A1488CAEEspecial = "";
			Z2155CAENormaExoneracion = "";
			A2155CAENormaExoneracion = "";
			Z1490CAECCEDescricao = "";
			A1490CAECCEDescricao = "";
			Gx_date = DateTime.MinValue;
			BC000A11_A1463CCECodigo = new long[1] ;
			BC000A11_A30CAESeq = new long[1] ;
			BC000A11_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A11_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A11_A469CAERuc = new string[] {""} ;
			BC000A11_A148CAEId = new long[1] ;
			BC000A11_A149CAESerie = new string[] {""} ;
			BC000A11_A150CAENroIni = new int[1] ;
			BC000A11_A151CAENroFim = new int[1] ;
			BC000A11_A154CAEPadrao = new string[] {""} ;
			BC000A11_A155CAETipoCFE = new short[1] ;
			BC000A11_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A11_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A11_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A11_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A11_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A11_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A11_A1488CAEEspecial = new string[] {""} ;
			BC000A11_n1488CAEEspecial = new bool[] {false} ;
			BC000A11_A1489CAECCECodigo = new long[1] ;
			BC000A11_n1489CAECCECodigo = new bool[] {false} ;
			BC000A11_A1523CAEVerDados = new long[1] ;
			BC000A11_n1523CAEVerDados = new bool[] {false} ;
			BC000A11_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A11_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A11_A1905CAESeqInHouse = new long[1] ;
			BC000A11_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A11_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A11_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A11_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A11_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A11_A1490CAECCEDescricao = new string[] {""} ;
			BC000A11_n1490CAECCEDescricao = new bool[] {false} ;
			BC000A10_A1490CAECCEDescricao = new string[] {""} ;
			BC000A10_n1490CAECCEDescricao = new bool[] {false} ;
			BC000A12_A30CAESeq = new long[1] ;
			BC000A9_A30CAESeq = new long[1] ;
			BC000A9_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A9_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A9_A469CAERuc = new string[] {""} ;
			BC000A9_A148CAEId = new long[1] ;
			BC000A9_A149CAESerie = new string[] {""} ;
			BC000A9_A150CAENroIni = new int[1] ;
			BC000A9_A151CAENroFim = new int[1] ;
			BC000A9_A154CAEPadrao = new string[] {""} ;
			BC000A9_A155CAETipoCFE = new short[1] ;
			BC000A9_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A9_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A9_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A9_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A9_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A9_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A9_A1488CAEEspecial = new string[] {""} ;
			BC000A9_n1488CAEEspecial = new bool[] {false} ;
			BC000A9_A1489CAECCECodigo = new long[1] ;
			BC000A9_n1489CAECCECodigo = new bool[] {false} ;
			BC000A9_A1523CAEVerDados = new long[1] ;
			BC000A9_n1523CAEVerDados = new bool[] {false} ;
			BC000A9_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A9_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A9_A1905CAESeqInHouse = new long[1] ;
			BC000A9_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A9_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A9_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A9_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A9_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A8_A30CAESeq = new long[1] ;
			BC000A8_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A8_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A8_A469CAERuc = new string[] {""} ;
			BC000A8_A148CAEId = new long[1] ;
			BC000A8_A149CAESerie = new string[] {""} ;
			BC000A8_A150CAENroIni = new int[1] ;
			BC000A8_A151CAENroFim = new int[1] ;
			BC000A8_A154CAEPadrao = new string[] {""} ;
			BC000A8_A155CAETipoCFE = new short[1] ;
			BC000A8_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A8_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A8_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A8_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A8_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A8_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A8_A1488CAEEspecial = new string[] {""} ;
			BC000A8_n1488CAEEspecial = new bool[] {false} ;
			BC000A8_A1489CAECCECodigo = new long[1] ;
			BC000A8_n1489CAECCECodigo = new bool[] {false} ;
			BC000A8_A1523CAEVerDados = new long[1] ;
			BC000A8_n1523CAEVerDados = new bool[] {false} ;
			BC000A8_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A8_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A8_A1905CAESeqInHouse = new long[1] ;
			BC000A8_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A8_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A8_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A8_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A8_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A16_A1490CAECCEDescricao = new string[] {""} ;
			BC000A16_n1490CAECCEDescricao = new bool[] {false} ;
			BC000A17_A30CAESeq = new long[1] ;
			BC000A17_A523FxaCodigo = new long[1] ;
			BC000A17_n523FxaCodigo = new bool[] {false} ;
			BC000A18_A1463CCECodigo = new long[1] ;
			BC000A18_A30CAESeq = new long[1] ;
			BC000A18_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			BC000A18_n1060CAEFchHorCambiado = new bool[] {false} ;
			BC000A18_A469CAERuc = new string[] {""} ;
			BC000A18_A148CAEId = new long[1] ;
			BC000A18_A149CAESerie = new string[] {""} ;
			BC000A18_A150CAENroIni = new int[1] ;
			BC000A18_A151CAENroFim = new int[1] ;
			BC000A18_A154CAEPadrao = new string[] {""} ;
			BC000A18_A155CAETipoCFE = new short[1] ;
			BC000A18_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			BC000A18_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			BC000A18_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			BC000A18_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			BC000A18_A1387CAEQtdNroDisponiveis = new int[1] ;
			BC000A18_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A18_A1488CAEEspecial = new string[] {""} ;
			BC000A18_n1488CAEEspecial = new bool[] {false} ;
			BC000A18_A1489CAECCECodigo = new long[1] ;
			BC000A18_n1489CAECCECodigo = new bool[] {false} ;
			BC000A18_A1523CAEVerDados = new long[1] ;
			BC000A18_n1523CAEVerDados = new bool[] {false} ;
			BC000A18_A1692CAETipoCAEEspecial = new short[1] ;
			BC000A18_n1692CAETipoCAEEspecial = new bool[] {false} ;
			BC000A18_A1905CAESeqInHouse = new long[1] ;
			BC000A18_n1905CAESeqInHouse = new bool[] {false} ;
			BC000A18_A1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A18_n1906CAEMigradoInHouse = new bool[] {false} ;
			BC000A18_A2155CAENormaExoneracion = new string[] {""} ;
			BC000A18_n2155CAENormaExoneracion = new bool[] {false} ;
			BC000A18_A1490CAECCEDescricao = new string[] {""} ;
			BC000A18_n1490CAECCEDescricao = new bool[] {false} ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			Z525FxaApelido = "";
			A525FxaApelido = "";
			Z2EmpNomComercial = "";
			A2EmpNomComercial = "";
			BC000A19_A30CAESeq = new long[1] ;
			BC000A19_A523FxaCodigo = new long[1] ;
			BC000A19_n523FxaCodigo = new bool[] {false} ;
			BC000A19_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A19_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A19_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A19_A525FxaApelido = new string[] {""} ;
			BC000A19_A2EmpNomComercial = new string[] {""} ;
			BC000A19_A500EmpCAENroIni = new int[1] ;
			BC000A19_A501EmpCAENroFim = new int[1] ;
			BC000A19_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A19_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A19_A1907FxaCodigoInHouse = new long[1] ;
			BC000A19_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A19_A1EmpCodigo = new long[1] ;
			BC000A7_A2EmpNomComercial = new string[] {""} ;
			BC000A20_A30CAESeq = new long[1] ;
			BC000A20_A523FxaCodigo = new long[1] ;
			BC000A20_n523FxaCodigo = new bool[] {false} ;
			BC000A6_A30CAESeq = new long[1] ;
			BC000A6_A523FxaCodigo = new long[1] ;
			BC000A6_n523FxaCodigo = new bool[] {false} ;
			BC000A6_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A6_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A6_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A6_A525FxaApelido = new string[] {""} ;
			BC000A6_A500EmpCAENroIni = new int[1] ;
			BC000A6_A501EmpCAENroFim = new int[1] ;
			BC000A6_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A6_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A6_A1907FxaCodigoInHouse = new long[1] ;
			BC000A6_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A6_A1EmpCodigo = new long[1] ;
			BC000A5_A30CAESeq = new long[1] ;
			BC000A5_A523FxaCodigo = new long[1] ;
			BC000A5_n523FxaCodigo = new bool[] {false} ;
			BC000A5_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A5_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A5_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A5_A525FxaApelido = new string[] {""} ;
			BC000A5_A500EmpCAENroIni = new int[1] ;
			BC000A5_A501EmpCAENroFim = new int[1] ;
			BC000A5_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A5_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A5_A1907FxaCodigoInHouse = new long[1] ;
			BC000A5_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A5_A1EmpCodigo = new long[1] ;
			BC000A24_A2EmpNomComercial = new string[] {""} ;
			BC000A25_A1EmpCodigo = new long[1] ;
			BC000A25_A26CFEtipo = new short[1] ;
			BC000A25_A27CFESerie = new string[] {""} ;
			BC000A25_A28CFENumero = new int[1] ;
			BC000A26_A30CAESeq = new long[1] ;
			BC000A26_A523FxaCodigo = new long[1] ;
			BC000A26_n523FxaCodigo = new bool[] {false} ;
			BC000A26_A1560EmpCAETpoEmissao = new short[1] ;
			BC000A26_n1560EmpCAETpoEmissao = new bool[] {false} ;
			BC000A26_A904EmpCAEProxNumUtilizar = new int[1] ;
			BC000A26_A525FxaApelido = new string[] {""} ;
			BC000A26_A2EmpNomComercial = new string[] {""} ;
			BC000A26_A500EmpCAENroIni = new int[1] ;
			BC000A26_A501EmpCAENroFim = new int[1] ;
			BC000A26_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
			BC000A26_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
			BC000A26_A1907FxaCodigoInHouse = new long[1] ;
			BC000A26_n1907FxaCodigoInHouse = new bool[] {false} ;
			BC000A26_A1EmpCodigo = new long[1] ;
			Z1383FsuEmpNomComercial = "";
			A1383FsuEmpNomComercial = "";
			BC000A27_A30CAESeq = new long[1] ;
			BC000A27_A523FxaCodigo = new long[1] ;
			BC000A27_n523FxaCodigo = new bool[] {false} ;
			BC000A27_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A27_A1382FsuEmpCodigo = new long[1] ;
			BC000A4_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A28_A30CAESeq = new long[1] ;
			BC000A28_A523FxaCodigo = new long[1] ;
			BC000A28_n523FxaCodigo = new bool[] {false} ;
			BC000A28_A1382FsuEmpCodigo = new long[1] ;
			BC000A3_A30CAESeq = new long[1] ;
			BC000A3_A523FxaCodigo = new long[1] ;
			BC000A3_n523FxaCodigo = new bool[] {false} ;
			BC000A3_A1382FsuEmpCodigo = new long[1] ;
			sMode188 = "";
			BC000A2_A30CAESeq = new long[1] ;
			BC000A2_A523FxaCodigo = new long[1] ;
			BC000A2_n523FxaCodigo = new bool[] {false} ;
			BC000A2_A1382FsuEmpCodigo = new long[1] ;
			BC000A31_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A32_A30CAESeq = new long[1] ;
			BC000A32_A523FxaCodigo = new long[1] ;
			BC000A32_n523FxaCodigo = new bool[] {false} ;
			BC000A32_A1383FsuEmpNomComercial = new string[] {""} ;
			BC000A32_A1382FsuEmpCodigo = new long[1] ;
			// Both message lists are created here. Every public call swaps LclMsgLst in and puts
			// BackMsgLst back.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// The Logs provider is created with no cursors, so nothing in this class reads or
			// writes through it.
			pr_logs = new DataStoreProvider(context, new tcae001_bc__logs(),
				new Object[][]{
				}
			);
			pr_default = new DataStoreProvider(context, new tcae001_bc__default(),
				new Object[][]{
					new Object[]{
					BC000A2_A30CAESeq, BC000A2_A523FxaCodigo, BC000A2_A1382FsuEmpCodigo
					}
					, new Object[]{
					BC000A3_A30CAESeq, BC000A3_A523FxaCodigo, BC000A3_A1382FsuEmpCodigo
					}
					, new Object[]{
					BC000A4_A1383FsuEmpNomComercial
					}
					, new Object[]{
					BC000A5_A30CAESeq, BC000A5_A523FxaCodigo, BC000A5_A1560EmpCAETpoEmissao, BC000A5_n1560EmpCAETpoEmissao, BC000A5_A904EmpCAEProxNumUtilizar, BC000A5_A525FxaApelido, BC000A5_A500EmpCAENroIni, BC000A5_A501EmpCAENroFim, BC000A5_A1388EmpCAEQtdNroDisponiveis, BC000A5_n1388EmpCAEQtdNroDisponiveis,
					BC000A5_A1907FxaCodigoInHouse, BC000A5_n1907FxaCodigoInHouse, BC000A5_A1EmpCodigo
					}
					, new Object[]{
					BC000A6_A30CAESeq, BC000A6_A523FxaCodigo, BC000A6_A1560EmpCAETpoEmissao, BC000A6_n1560EmpCAETpoEmissao, BC000A6_A904EmpCAEProxNumUtilizar, BC000A6_A525FxaApelido, BC000A6_A500EmpCAENroIni, BC000A6_A501EmpCAENroFim, BC000A6_A1388EmpCAEQtdNroDisponiveis, BC000A6_n1388EmpCAEQtdNroDisponiveis,
					BC000A6_A1907FxaCodigoInHouse, BC000A6_n1907FxaCodigoInHouse, BC000A6_A1EmpCodigo
					}
					, new Object[]{
					BC000A7_A2EmpNomComercial
					}
					, new Object[]{
					BC000A8_A30CAESeq, BC000A8_A1060CAEFchHorCambiado, BC000A8_n1060CAEFchHorCambiado, BC000A8_A469CAERuc, BC000A8_A148CAEId, BC000A8_A149CAESerie, BC000A8_A150CAENroIni, BC000A8_A151CAENroFim, BC000A8_A154CAEPadrao, BC000A8_A155CAETipoCFE,
					BC000A8_A152CAEDtaAutorizacao, BC000A8_A153CAEDtaVencimento, BC000A8_A479CAEDtaEnvMailLimite, BC000A8_n479CAEDtaEnvMailLimite, BC000A8_A1387CAEQtdNroDisponiveis, BC000A8_n1387CAEQtdNroDisponiveis, BC000A8_A1488CAEEspecial, BC000A8_n1488CAEEspecial, BC000A8_A1489CAECCECodigo, BC000A8_n1489CAECCECodigo,
					BC000A8_A1523CAEVerDados, BC000A8_n1523CAEVerDados, BC000A8_A1692CAETipoCAEEspecial, BC000A8_n1692CAETipoCAEEspecial, BC000A8_A1905CAESeqInHouse, BC000A8_n1905CAESeqInHouse, BC000A8_A1906CAEMigradoInHouse, BC000A8_n1906CAEMigradoInHouse, BC000A8_A2155CAENormaExoneracion, BC000A8_n2155CAENormaExoneracion
					}
					, new Object[]{
					BC000A9_A30CAESeq, BC000A9_A1060CAEFchHorCambiado, BC000A9_n1060CAEFchHorCambiado, BC000A9_A469CAERuc, BC000A9_A148CAEId, BC000A9_A149CAESerie, BC000A9_A150CAENroIni, BC000A9_A151CAENroFim, BC000A9_A154CAEPadrao, BC000A9_A155CAETipoCFE,
					BC000A9_A152CAEDtaAutorizacao, BC000A9_A153CAEDtaVencimento, BC000A9_A479CAEDtaEnvMailLimite, BC000A9_n479CAEDtaEnvMailLimite, BC000A9_A1387CAEQtdNroDisponiveis, BC000A9_n1387CAEQtdNroDisponiveis, BC000A9_A1488CAEEspecial, BC000A9_n1488CAEEspecial, BC000A9_A1489CAECCECodigo, BC000A9_n1489CAECCECodigo,
					BC000A9_A1523CAEVerDados, BC000A9_n1523CAEVerDados, BC000A9_A1692CAETipoCAEEspecial, BC000A9_n1692CAETipoCAEEspecial, BC000A9_A1905CAESeqInHouse, BC000A9_n1905CAESeqInHouse, BC000A9_A1906CAEMigradoInHouse, BC000A9_n1906CAEMigradoInHouse, BC000A9_A2155CAENormaExoneracion, BC000A9_n2155CAENormaExoneracion
					}
					, new Object[]{
					BC000A10_A1490CAECCEDescricao, BC000A10_n1490CAECCEDescricao
					}
					, new Object[]{
					BC000A11_A1463CCECodigo, BC000A11_A30CAESeq, BC000A11_A1060CAEFchHorCambiado, BC000A11_n1060CAEFchHorCambiado, BC000A11_A469CAERuc, BC000A11_A148CAEId, BC000A11_A149CAESerie, BC000A11_A150CAENroIni, BC000A11_A151CAENroFim, BC000A11_A154CAEPadrao,
					BC000A11_A155CAETipoCFE, BC000A11_A152CAEDtaAutorizacao, BC000A11_A153CAEDtaVencimento, BC000A11_A479CAEDtaEnvMailLimite, BC000A11_n479CAEDtaEnvMailLimite, BC000A11_A1387CAEQtdNroDisponiveis, BC000A11_n1387CAEQtdNroDisponiveis, BC000A11_A1488CAEEspecial, BC000A11_n1488CAEEspecial, BC000A11_A1489CAECCECodigo,
					BC000A11_n1489CAECCECodigo, BC000A11_A1523CAEVerDados, BC000A11_n1523CAEVerDados, BC000A11_A1692CAETipoCAEEspecial, BC000A11_n1692CAETipoCAEEspecial, BC000A11_A1905CAESeqInHouse, BC000A11_n1905CAESeqInHouse, BC000A11_A1906CAEMigradoInHouse, BC000A11_n1906CAEMigradoInHouse, BC000A11_A2155CAENormaExoneracion,
					BC000A11_n2155CAENormaExoneracion, BC000A11_A1490CAECCEDescricao, BC000A11_n1490CAECCEDescricao
					}
					, new Object[]{
					BC000A12_A30CAESeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					BC000A16_A1490CAECCEDescricao, BC000A16_n1490CAECCEDescricao
					}
					, new Object[]{
					BC000A17_A30CAESeq, BC000A17_A523FxaCodigo
					}
					, new Object[]{
					BC000A18_A1463CCECodigo, BC000A18_A30CAESeq, BC000A18_A1060CAEFchHorCambiado, BC000A18_n1060CAEFchHorCambiado, BC000A18_A469CAERuc, BC000A18_A148CAEId, BC000A18_A149CAESerie, BC000A18_A150CAENroIni, BC000A18_A151CAENroFim, BC000A18_A154CAEPadrao,
					BC000A18_A155CAETipoCFE, BC000A18_A152CAEDtaAutorizacao, BC000A18_A153CAEDtaVencimento, BC000A18_A479CAEDtaEnvMailLimite, BC000A18_n479CAEDtaEnvMailLimite, BC000A18_A1387CAEQtdNroDisponiveis, BC000A18_n1387CAEQtdNroDisponiveis, BC000A18_A1488CAEEspecial, BC000A18_n1488CAEEspecial, BC000A18_A1489CAECCECodigo,
					BC000A18_n1489CAECCECodigo, BC000A18_A1523CAEVerDados, BC000A18_n1523CAEVerDados, BC000A18_A1692CAETipoCAEEspecial, BC000A18_n1692CAETipoCAEEspecial, BC000A18_A1905CAESeqInHouse, BC000A18_n1905CAESeqInHouse, BC000A18_A1906CAEMigradoInHouse, BC000A18_n1906CAEMigradoInHouse, BC000A18_A2155CAENormaExoneracion,
					BC000A18_n2155CAENormaExoneracion, BC000A18_A1490CAECCEDescricao, BC000A18_n1490CAECCEDescricao
					}
					, new Object[]{
					BC000A19_A30CAESeq, BC000A19_A523FxaCodigo, BC000A19_A1560EmpCAETpoEmissao, BC000A19_n1560EmpCAETpoEmissao, BC000A19_A904EmpCAEProxNumUtilizar, BC000A19_A525FxaApelido, BC000A19_A2EmpNomComercial, BC000A19_A500EmpCAENroIni, BC000A19_A501EmpCAENroFim, BC000A19_A1388EmpCAEQtdNroDisponiveis,
					BC000A19_n1388EmpCAEQtdNroDisponiveis, BC000A19_A1907FxaCodigoInHouse, BC000A19_n1907FxaCodigoInHouse, BC000A19_A1EmpCodigo
					}
					, new Object[]{
					BC000A20_A30CAESeq, BC000A20_A523FxaCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					BC000A24_A2EmpNomComercial
					}
					, new Object[]{
					BC000A25_A1EmpCodigo, BC000A25_A26CFEtipo, BC000A25_A27CFESerie, BC000A25_A28CFENumero
					}
					, new Object[]{
					BC000A26_A30CAESeq, BC000A26_A523FxaCodigo, BC000A26_A1560EmpCAETpoEmissao, BC000A26_n1560EmpCAETpoEmissao, BC000A26_A904EmpCAEProxNumUtilizar, BC000A26_A525FxaApelido, BC000A26_A2EmpNomComercial, BC000A26_A500EmpCAENroIni, BC000A26_A501EmpCAENroFim, BC000A26_A1388EmpCAEQtdNroDisponiveis,
					BC000A26_n1388EmpCAEQtdNroDisponiveis, BC000A26_A1907FxaCodigoInHouse, BC000A26_n1907FxaCodigoInHouse, BC000A26_A1EmpCodigo
					}
					, new Object[]{
					BC000A27_A30CAESeq, BC000A27_A523FxaCodigo, BC000A27_A1383FsuEmpNomComercial, BC000A27_A1382FsuEmpCodigo
					}
					, new Object[]{
					BC000A28_A30CAESeq, BC000A28_A523FxaCodigo, BC000A28_A1382FsuEmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					BC000A31_A1383FsuEmpNomComercial
					}
					, new Object[]{
					BC000A32_A30CAESeq, BC000A32_A523FxaCodigo, BC000A32_A1383FsuEmpNomComercial, BC000A32_A1382FsuEmpCodigo
					}
				}
			);
			Z1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			A1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			i1560EmpCAETpoEmissao = 0;
			n1560EmpCAETpoEmissao = false;
			Z904EmpCAEProxNumUtilizar = 0;
			A904EmpCAEProxNumUtilizar = 0;
			i904EmpCAEProxNumUtilizar = 0;
			// Sets Gx_date to today, then runs INITTRN and standaloneNotModal, which sets Gx_date
			// again and resets Gx_BScreen.
			Gx_date = DateTimeUtil.Today( context);
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Shared failure flag for all three levels: 0 means no error so far, and any step that
		/// fails sets it to 1. Only the public entry points reset it to 0.
		/// </summary>
		private short AnyError ;
		/// <summary>
		/// Modified flag of the current branch row, read by RowToVars188. While it is 0, an INS row
		/// is skipped.
		/// </summary>
		private short nIsMod_188 ;
		/// <summary>
		/// Set to 1 when the last branch probe, fetch or scan found a row, and to 0 otherwise.
		/// </summary>
		private short RcdFound188 ;
		private short nIsMod_77 ;
		private short RcdFound77 ;
		private short Z155CAETipoCFE ;
		private short A155CAETipoCFE ;
		private short Z1692CAETipoCAEEspecial ;
		private short A1692CAETipoCAEEspecial ;
		/// <summary>
		/// Kept at 1 only while CheckExtendedTable0A77 or CheckExtendedTable0A188 calls its
		/// standaloneModal routine, which stops that routine from applying its insert defaults.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// Set to 1 when the last header probe, fetch or scan found a row. SaveImpl, Check and the
		/// load routines branch on it.
		/// </summary>
		private short RcdFound67 ;
		private short nRcdExists_77 ;
		private short Z1560EmpCAETpoEmissao ;
		private short A1560EmpCAETpoEmissao ;
		private short nRcdExists_188 ;
		private short Gxremove188 ;
		private short Gxremove77 ;
		private short i1560EmpCAETpoEmissao ;
		/// <summary>
		/// Set to 1 by EndLevel0A67 on success, and read and reset by AfterTrn.
		/// </summary>
		private int trnEnded ;
		private int Z150CAENroIni ;
		private int A150CAENroIni ;
		private int Z151CAENroFim ;
		private int A151CAENroFim ;
		private int Z1387CAEQtdNroDisponiveis ;
		private int A1387CAEQtdNroDisponiveis ;
		private int Z904EmpCAEProxNumUtilizar ;
		private int A904EmpCAEProxNumUtilizar ;
		private int Z500EmpCAENroIni ;
		private int A500EmpCAENroIni ;
		private int Z501EmpCAENroFim ;
		private int A501EmpCAENroFim ;
		private int Z1388EmpCAEQtdNroDisponiveis ;
		private int A1388EmpCAEQtdNroDisponiveis ;
		private int i904EmpCAEProxNumUtilizar ;
		/// <summary>
		/// 1-based position of the current branch within the current range's Sucursales. It is the
		/// second index used by every branch routine.
		/// </summary>
		private int nGXsfl_188_idx=1 ;
		/// <summary>
		/// 1-based position of the current range within Rangos. The branch routines also use it to
		/// find the branch collection.
		/// </summary>
		private int nGXsfl_77_idx=1 ;
		/// <summary>
		/// Each column has an A field holding the working value and a Z field holding the value as
		/// last loaded. CheckOptimisticConcurrency compares Z with the store, and a difference
		/// between A30CAESeq and Z30CAESeq signals a key change to SaveImpl and Check.
		/// </summary>
		private long Z30CAESeq ;
		private long A30CAESeq ;
		private long Z148CAEId ;
		private long A148CAEId ;
		private long Z1489CAECCECodigo ;
		private long A1489CAECCECodigo ;
		private long Z1523CAEVerDados ;
		private long A1523CAEVerDados ;
		private long Z1905CAESeqInHouse ;
		private long A1905CAESeqInHouse ;
		private long Z1907FxaCodigoInHouse ;
		private long A1907FxaCodigoInHouse ;
		private long Z1EmpCodigo ;
		private long A1EmpCodigo ;
		private long Z523FxaCodigo ;
		private long A523FxaCodigo ;
		private long Z1382FsuEmpCodigo ;
		private long A1382FsuEmpCodigo ;
		/// <summary>
		/// Current mode: "INS", "UPD", "DLT", "DSP", or blank before a structure provides one.
		/// Reading a row replaces it with the row's mode.
		/// </summary>
		private string Gx_mode ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		/// <summary>
		/// Saved modes used to restore Gx_mode after child levels or a temporary DSP.
		/// </summary>
		private string sMode67 ;
		private string sMode77 ;
		private string Z469CAERuc ;
		private string A469CAERuc ;
		private string sMode188 ;
		private DateTime Z1060CAEFchHorCambiado ;
		private DateTime A1060CAEFchHorCambiado ;
		private DateTime GXt_dtime1 ;
		private DateTime Z152CAEDtaAutorizacao ;
		private DateTime A152CAEDtaAutorizacao ;
		private DateTime Z153CAEDtaVencimento ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime Z479CAEDtaEnvMailLimite ;
		private DateTime A479CAEDtaEnvMailLimite ;
		private DateTime Gx_date ;
		private bool Z1906CAEMigradoInHouse ;
		private bool A1906CAEMigradoInHouse ;
		private bool n1060CAEFchHorCambiado ;
		private bool n479CAEDtaEnvMailLimite ;
		private bool n1387CAEQtdNroDisponiveis ;
		private bool n1488CAEEspecial ;
		private bool n1489CAECCECodigo ;
		private bool n1523CAEVerDados ;
		private bool n1692CAETipoCAEEspecial ;
		private bool n1905CAESeqInHouse ;
		private bool n1906CAEMigradoInHouse ;
		private bool n2155CAENormaExoneracion ;
		private bool n1490CAECCEDescricao ;
		/// <summary>
		/// Carries a mismatch found in an earlier comparison group into the later ones during the
		/// concurrency checks.
		/// </summary>
		private bool Gx_longc ;
		private bool n1560EmpCAETpoEmissao ;
		private bool n523FxaCodigo ;
		private bool n1388EmpCAEQtdNroDisponiveis ;
		private bool n1907FxaCodigoInHouse ;
		private string Z149CAESerie ;
		private string A149CAESerie ;
		private string Z154CAEPadrao ;
		private string A154CAEPadrao ;
		private string Z1488CAEEspecial ;
		private string A1488CAEEspecial ;
		private string Z2155CAENormaExoneracion ;
		private string A2155CAENormaExoneracion ;
		private string Z1490CAECCEDescricao ;
		private string A1490CAECCEDescricao ;
		private string Z525FxaApelido ;
		private string A525FxaApelido ;
		private string Z2EmpNomComercial ;
		private string A2EmpNomComercial ;
		private string Z1383FsuEmpNomComercial ;
		private string A1383FsuEmpNomComercial ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The structure being loaded or saved. Every public call reads it at the start and writes
		/// back into it.
		/// </summary>
		private SdtTCAE001 bcTCAE001 ;
		private IDataStoreProvider pr_logs ;
		/// <summary>
		/// Provider for every cursor used here. Its cursor numbers are the positions in the table
		/// built in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers per cursor and column. A cursor fills position 0, and the
		/// code copies values from there into the A fields.
		/// </summary>
		private long[] BC000A11_A1463CCECodigo ;
		private long[] BC000A11_A30CAESeq ;
		private DateTime[] BC000A11_A1060CAEFchHorCambiado ;
		private bool[] BC000A11_n1060CAEFchHorCambiado ;
		private string[] BC000A11_A469CAERuc ;
		private long[] BC000A11_A148CAEId ;
		private string[] BC000A11_A149CAESerie ;
		private int[] BC000A11_A150CAENroIni ;
		private int[] BC000A11_A151CAENroFim ;
		private string[] BC000A11_A154CAEPadrao ;
		private short[] BC000A11_A155CAETipoCFE ;
		private DateTime[] BC000A11_A152CAEDtaAutorizacao ;
		private DateTime[] BC000A11_A153CAEDtaVencimento ;
		private DateTime[] BC000A11_A479CAEDtaEnvMailLimite ;
		private bool[] BC000A11_n479CAEDtaEnvMailLimite ;
		private int[] BC000A11_A1387CAEQtdNroDisponiveis ;
		private bool[] BC000A11_n1387CAEQtdNroDisponiveis ;
		private string[] BC000A11_A1488CAEEspecial ;
		private bool[] BC000A11_n1488CAEEspecial ;
		private long[] BC000A11_A1489CAECCECodigo ;
		private bool[] BC000A11_n1489CAECCECodigo ;
		private long[] BC000A11_A1523CAEVerDados ;
		private bool[] BC000A11_n1523CAEVerDados ;
		private short[] BC000A11_A1692CAETipoCAEEspecial ;
		private bool[] BC000A11_n1692CAETipoCAEEspecial ;
		private long[] BC000A11_A1905CAESeqInHouse ;
		private bool[] BC000A11_n1905CAESeqInHouse ;
		private bool[] BC000A11_A1906CAEMigradoInHouse ;
		private bool[] BC000A11_n1906CAEMigradoInHouse ;
		private string[] BC000A11_A2155CAENormaExoneracion ;
		private bool[] BC000A11_n2155CAENormaExoneracion ;
		private string[] BC000A11_A1490CAECCEDescricao ;
		private bool[] BC000A11_n1490CAECCEDescricao ;
		private string[] BC000A10_A1490CAECCEDescricao ;
		private bool[] BC000A10_n1490CAECCEDescricao ;
		private long[] BC000A12_A30CAESeq ;
		private long[] BC000A9_A30CAESeq ;
		private DateTime[] BC000A9_A1060CAEFchHorCambiado ;
		private bool[] BC000A9_n1060CAEFchHorCambiado ;
		private string[] BC000A9_A469CAERuc ;
		private long[] BC000A9_A148CAEId ;
		private string[] BC000A9_A149CAESerie ;
		private int[] BC000A9_A150CAENroIni ;
		private int[] BC000A9_A151CAENroFim ;
		private string[] BC000A9_A154CAEPadrao ;
		private short[] BC000A9_A155CAETipoCFE ;
		private DateTime[] BC000A9_A152CAEDtaAutorizacao ;
		private DateTime[] BC000A9_A153CAEDtaVencimento ;
		private DateTime[] BC000A9_A479CAEDtaEnvMailLimite ;
		private bool[] BC000A9_n479CAEDtaEnvMailLimite ;
		private int[] BC000A9_A1387CAEQtdNroDisponiveis ;
		private bool[] BC000A9_n1387CAEQtdNroDisponiveis ;
		private string[] BC000A9_A1488CAEEspecial ;
		private bool[] BC000A9_n1488CAEEspecial ;
		private long[] BC000A9_A1489CAECCECodigo ;
		private bool[] BC000A9_n1489CAECCECodigo ;
		private long[] BC000A9_A1523CAEVerDados ;
		private bool[] BC000A9_n1523CAEVerDados ;
		private short[] BC000A9_A1692CAETipoCAEEspecial ;
		private bool[] BC000A9_n1692CAETipoCAEEspecial ;
		private long[] BC000A9_A1905CAESeqInHouse ;
		private bool[] BC000A9_n1905CAESeqInHouse ;
		private bool[] BC000A9_A1906CAEMigradoInHouse ;
		private bool[] BC000A9_n1906CAEMigradoInHouse ;
		private string[] BC000A9_A2155CAENormaExoneracion ;
		private bool[] BC000A9_n2155CAENormaExoneracion ;
		private long[] BC000A8_A30CAESeq ;
		private DateTime[] BC000A8_A1060CAEFchHorCambiado ;
		private bool[] BC000A8_n1060CAEFchHorCambiado ;
		private string[] BC000A8_A469CAERuc ;
		private long[] BC000A8_A148CAEId ;
		private string[] BC000A8_A149CAESerie ;
		private int[] BC000A8_A150CAENroIni ;
		private int[] BC000A8_A151CAENroFim ;
		private string[] BC000A8_A154CAEPadrao ;
		private short[] BC000A8_A155CAETipoCFE ;
		private DateTime[] BC000A8_A152CAEDtaAutorizacao ;
		private DateTime[] BC000A8_A153CAEDtaVencimento ;
		private DateTime[] BC000A8_A479CAEDtaEnvMailLimite ;
		private bool[] BC000A8_n479CAEDtaEnvMailLimite ;
		private int[] BC000A8_A1387CAEQtdNroDisponiveis ;
		private bool[] BC000A8_n1387CAEQtdNroDisponiveis ;
		private string[] BC000A8_A1488CAEEspecial ;
		private bool[] BC000A8_n1488CAEEspecial ;
		private long[] BC000A8_A1489CAECCECodigo ;
		private bool[] BC000A8_n1489CAECCECodigo ;
		private long[] BC000A8_A1523CAEVerDados ;
		private bool[] BC000A8_n1523CAEVerDados ;
		private short[] BC000A8_A1692CAETipoCAEEspecial ;
		private bool[] BC000A8_n1692CAETipoCAEEspecial ;
		private long[] BC000A8_A1905CAESeqInHouse ;
		private bool[] BC000A8_n1905CAESeqInHouse ;
		private bool[] BC000A8_A1906CAEMigradoInHouse ;
		private bool[] BC000A8_n1906CAEMigradoInHouse ;
		private string[] BC000A8_A2155CAENormaExoneracion ;
		private bool[] BC000A8_n2155CAENormaExoneracion ;
		private string[] BC000A16_A1490CAECCEDescricao ;
		private bool[] BC000A16_n1490CAECCEDescricao ;
		private long[] BC000A17_A30CAESeq ;
		private long[] BC000A17_A523FxaCodigo ;
		private bool[] BC000A17_n523FxaCodigo ;
		private long[] BC000A18_A1463CCECodigo ;
		private long[] BC000A18_A30CAESeq ;
		private DateTime[] BC000A18_A1060CAEFchHorCambiado ;
		private bool[] BC000A18_n1060CAEFchHorCambiado ;
		private string[] BC000A18_A469CAERuc ;
		private long[] BC000A18_A148CAEId ;
		private string[] BC000A18_A149CAESerie ;
		private int[] BC000A18_A150CAENroIni ;
		private int[] BC000A18_A151CAENroFim ;
		private string[] BC000A18_A154CAEPadrao ;
		private short[] BC000A18_A155CAETipoCFE ;
		private DateTime[] BC000A18_A152CAEDtaAutorizacao ;
		private DateTime[] BC000A18_A153CAEDtaVencimento ;
		private DateTime[] BC000A18_A479CAEDtaEnvMailLimite ;
		private bool[] BC000A18_n479CAEDtaEnvMailLimite ;
		private int[] BC000A18_A1387CAEQtdNroDisponiveis ;
		private bool[] BC000A18_n1387CAEQtdNroDisponiveis ;
		private string[] BC000A18_A1488CAEEspecial ;
		private bool[] BC000A18_n1488CAEEspecial ;
		private long[] BC000A18_A1489CAECCECodigo ;
		private bool[] BC000A18_n1489CAECCECodigo ;
		private long[] BC000A18_A1523CAEVerDados ;
		private bool[] BC000A18_n1523CAEVerDados ;
		private short[] BC000A18_A1692CAETipoCAEEspecial ;
		private bool[] BC000A18_n1692CAETipoCAEEspecial ;
		private long[] BC000A18_A1905CAESeqInHouse ;
		private bool[] BC000A18_n1905CAESeqInHouse ;
		private bool[] BC000A18_A1906CAEMigradoInHouse ;
		private bool[] BC000A18_n1906CAEMigradoInHouse ;
		private string[] BC000A18_A2155CAENormaExoneracion ;
		private bool[] BC000A18_n2155CAENormaExoneracion ;
		private string[] BC000A18_A1490CAECCEDescricao ;
		private bool[] BC000A18_n1490CAECCEDescricao ;
		private long[] BC000A19_A30CAESeq ;
		private long[] BC000A19_A523FxaCodigo ;
		private bool[] BC000A19_n523FxaCodigo ;
		private short[] BC000A19_A1560EmpCAETpoEmissao ;
		private bool[] BC000A19_n1560EmpCAETpoEmissao ;
		private int[] BC000A19_A904EmpCAEProxNumUtilizar ;
		private string[] BC000A19_A525FxaApelido ;
		private string[] BC000A19_A2EmpNomComercial ;
		private int[] BC000A19_A500EmpCAENroIni ;
		private int[] BC000A19_A501EmpCAENroFim ;
		private int[] BC000A19_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] BC000A19_n1388EmpCAEQtdNroDisponiveis ;
		private long[] BC000A19_A1907FxaCodigoInHouse ;
		private bool[] BC000A19_n1907FxaCodigoInHouse ;
		private long[] BC000A19_A1EmpCodigo ;
		private string[] BC000A7_A2EmpNomComercial ;
		private long[] BC000A20_A30CAESeq ;
		private long[] BC000A20_A523FxaCodigo ;
		private bool[] BC000A20_n523FxaCodigo ;
		private long[] BC000A6_A30CAESeq ;
		private long[] BC000A6_A523FxaCodigo ;
		private bool[] BC000A6_n523FxaCodigo ;
		private short[] BC000A6_A1560EmpCAETpoEmissao ;
		private bool[] BC000A6_n1560EmpCAETpoEmissao ;
		private int[] BC000A6_A904EmpCAEProxNumUtilizar ;
		private string[] BC000A6_A525FxaApelido ;
		private int[] BC000A6_A500EmpCAENroIni ;
		private int[] BC000A6_A501EmpCAENroFim ;
		private int[] BC000A6_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] BC000A6_n1388EmpCAEQtdNroDisponiveis ;
		private long[] BC000A6_A1907FxaCodigoInHouse ;
		private bool[] BC000A6_n1907FxaCodigoInHouse ;
		private long[] BC000A6_A1EmpCodigo ;
		private long[] BC000A5_A30CAESeq ;
		private long[] BC000A5_A523FxaCodigo ;
		private bool[] BC000A5_n523FxaCodigo ;
		private short[] BC000A5_A1560EmpCAETpoEmissao ;
		private bool[] BC000A5_n1560EmpCAETpoEmissao ;
		private int[] BC000A5_A904EmpCAEProxNumUtilizar ;
		private string[] BC000A5_A525FxaApelido ;
		private int[] BC000A5_A500EmpCAENroIni ;
		private int[] BC000A5_A501EmpCAENroFim ;
		private int[] BC000A5_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] BC000A5_n1388EmpCAEQtdNroDisponiveis ;
		private long[] BC000A5_A1907FxaCodigoInHouse ;
		private bool[] BC000A5_n1907FxaCodigoInHouse ;
		private long[] BC000A5_A1EmpCodigo ;
		private string[] BC000A24_A2EmpNomComercial ;
		private long[] BC000A25_A1EmpCodigo ;
		private short[] BC000A25_A26CFEtipo ;
		private string[] BC000A25_A27CFESerie ;
		private int[] BC000A25_A28CFENumero ;
		private long[] BC000A26_A30CAESeq ;
		private long[] BC000A26_A523FxaCodigo ;
		private bool[] BC000A26_n523FxaCodigo ;
		private short[] BC000A26_A1560EmpCAETpoEmissao ;
		private bool[] BC000A26_n1560EmpCAETpoEmissao ;
		private int[] BC000A26_A904EmpCAEProxNumUtilizar ;
		private string[] BC000A26_A525FxaApelido ;
		private string[] BC000A26_A2EmpNomComercial ;
		private int[] BC000A26_A500EmpCAENroIni ;
		private int[] BC000A26_A501EmpCAENroFim ;
		private int[] BC000A26_A1388EmpCAEQtdNroDisponiveis ;
		private bool[] BC000A26_n1388EmpCAEQtdNroDisponiveis ;
		private long[] BC000A26_A1907FxaCodigoInHouse ;
		private bool[] BC000A26_n1907FxaCodigoInHouse ;
		private long[] BC000A26_A1EmpCodigo ;
		private long[] BC000A27_A30CAESeq ;
		private long[] BC000A27_A523FxaCodigo ;
		private bool[] BC000A27_n523FxaCodigo ;
		private string[] BC000A27_A1383FsuEmpNomComercial ;
		private long[] BC000A27_A1382FsuEmpCodigo ;
		private string[] BC000A4_A1383FsuEmpNomComercial ;
		private long[] BC000A28_A30CAESeq ;
		private long[] BC000A28_A523FxaCodigo ;
		private bool[] BC000A28_n523FxaCodigo ;
		private long[] BC000A28_A1382FsuEmpCodigo ;
		private long[] BC000A3_A30CAESeq ;
		private long[] BC000A3_A523FxaCodigo ;
		private bool[] BC000A3_n523FxaCodigo ;
		private long[] BC000A3_A1382FsuEmpCodigo ;
		private long[] BC000A2_A30CAESeq ;
		private long[] BC000A2_A523FxaCodigo ;
		private bool[] BC000A2_n523FxaCodigo ;
		private long[] BC000A2_A1382FsuEmpCodigo ;
		private string[] BC000A31_A1383FsuEmpNomComercial ;
		private long[] BC000A32_A30CAESeq ;
		private long[] BC000A32_A523FxaCodigo ;
		private bool[] BC000A32_n523FxaCodigo ;
		private string[] BC000A32_A1383FsuEmpNomComercial ;
		private long[] BC000A32_A1382FsuEmpCodigo ;
		/// <summary>
		/// BackMsgLst holds the context's own list while LclMsgLst collects this object's messages.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
