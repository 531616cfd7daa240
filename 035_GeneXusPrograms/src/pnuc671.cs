/*
 * Counts licenses per partner for one year/month period. ExecutePrivate scans every company row
 * from cursor 0 and skips companies with a blank partner key. For each remaining company, S111
 * checks whether its license dates overlap the period and whether pnuc700 reports "LIC". If so,
 * S131 finds the partner's sequence number, makes sure a TNUC035Lic summary row exists for the
 * period, and adds one TNUC035LicDetallado row per company. It raises the summary counters only
 * when the summary row already existed. Companies whose in-house migration ended in the same month
 * are left out, and all changes are committed in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
			/// <summary>
			/// The A-prefixed fields hold the current cursor row, the AV-prefixed fields hold
			/// working values, and the P01EU* one-element arrays are the output buffers that each
			/// cursor read refills.
			/// </summary>
			public class pnuc671 : GXProcedure {
			/// <summary>
			/// Standalone entry: builds its own context and marks itself main, so cleanup also
			/// closes the database connections.
			/// </summary>
			public pnuc671( )
			{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores( context);
				dsLogs = context.GetDataStore("Logs");
				dsDefault = context.GetDataStore("Default");
				IsMain = true ;
				context.SetDefaultTheme("Blank", false);
			}

			/// <summary>
			/// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
			/// caller's connections open.
			/// </summary>
			public pnuc671( IGxContext context )
			{
				this.context = context;
				IsMain = false;
				dsLogs = context.GetDataStore("Logs");
				dsDefault = context.GetDataStore("Default");
			}

			/// <summary>
			/// The period is passed both as a first-day/last-day pair, used for the date overlap
			/// test, and as year/month numbers, used as the license-row key. initialize must run
			/// before ExecutePrivate because it creates pr_default and the buffers that every
			/// subroutine reads.
			/// </summary>
			public void execute( DateTime aP0_PrimeiroDia ,
								 DateTime aP1_UltimoDia ,
								 short aP2_LicAno ,
								 short aP3_LicMes )
			{
				this.AV16PrimeiroDia = aP0_PrimeiroDia;
				this.AV15UltimoDia = aP1_UltimoDia;
				this.AV20LicAno = aP2_LicAno;
				this.AV21LicMes = aP3_LicMes;
				initialize();
				ExecutePrivate();
			}

			/// <summary>
			/// Stores the same four parameters as execute but hands the run to the base class's
			/// SubmitImpl instead of calling initialize and ExecutePrivate here.
			/// </summary>
			public void executeSubmit( DateTime aP0_PrimeiroDia ,
									   DateTime aP1_UltimoDia ,
									   short aP2_LicAno ,
									   short aP3_LicMes )
			{
				this.AV16PrimeiroDia = aP0_PrimeiroDia;
				this.AV15UltimoDia = aP1_UltimoDia;
				this.AV20LicAno = aP2_LicAno;
				this.AV21LicMes = aP3_LicMes;
				SubmitImpl();
			}

			protected override void ExecutePrivate( )
			{
				// Cursor 0 takes no parameters; each readNext overwrites index 0 of the P01EU2
				// buffers, and status 101 ends the loop.
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A451EmpAmbiente = P01EU2_A451EmpAmbiente[0] ;
					A1EmpCodigo = P01EU2_A1EmpCodigo[0] ;
					A508EmpChaveParceiro = P01EU2_A508EmpChaveParceiro[0] ;
					A2111EmpDatAtivacaoLic = P01EU2_A2111EmpDatAtivacaoLic[0] ;
					n2111EmpDatAtivacaoLic = P01EU2_n2111EmpDatAtivacaoLic[0] ;
					A2112EmpDatInativacaoLic = P01EU2_A2112EmpDatInativacaoLic[0] ;
					n2112EmpDatInativacaoLic = P01EU2_n2112EmpDatInativacaoLic[0] ;
					A2156EmpLicMigradaInHouse = P01EU2_A2156EmpLicMigradaInHouse[0] ;
					A156EmpRuc = P01EU2_A156EmpRuc[0] ;
					A2132EmpCasaPrincipal = P01EU2_A2132EmpCasaPrincipal[0] ;
					A169ProCodigo = P01EU2_A169ProCodigo[0] ;
					A156EmpRuc = P01EU2_A156EmpRuc[0] ;
					A2132EmpCasaPrincipal = P01EU2_A2132EmpCasaPrincipal[0] ;
					// Keeps the previous company's in-house and main-house values before the
					// current company's values replace them.
					OV24EmpLicMigradaInHouse = AV24EmpLicMigradaInHouse;
					OV28EmpCasaPrincipal = AV28EmpCasaPrincipal;
					AV17EmpCodigo = A1EmpCodigo;
					AV18EmpChaveParceiro = A508EmpChaveParceiro;
					AV13EmpDatAtivacaoLic = A2111EmpDatAtivacaoLic;
					AV14EmpDatInativacaoLic = A2112EmpDatInativacaoLic;
					AV24EmpLicMigradaInHouse = A2156EmpLicMigradaInHouse;
					AV25EmpRuc = A156EmpRuc;
					AV28EmpCasaPrincipal = A2132EmpCasaPrincipal;
					// Reset for each company so an in-house result from the previous company
					// cannot exclude this one.
					AV26isRUCCobradoInHouse = false;
					// RTrim makes a key of only spaces count as blank, so such companies are
					// skipped entirely.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV18EmpChaveParceiro)) ) )
					{
						S111 ();
						if ( returnInSub )
						{
							// Early exit path: the company cursor is closed before cleanup so the
							// commit and cursor teardown match the normal end.
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
				cleanup();
			}

			/// <summary>
			/// Eligibility gate for one company. An activation date of MinValue means never
			/// activated and fails; an inactivation date of MinValue means still active and passes.
			/// Example: activated before the last day and inactivated before the first day fails
			/// the second test and is not counted.
			/// </summary>
			protected void S111( )
			{
				returnInSub = false;
				if ( ( AV13EmpDatAtivacaoLic <= AV15UltimoDia ) && ( DateTime.MinValue != AV13EmpDatAtivacaoLic ) )
				{
					if ( ( AV14EmpDatInativacaoLic >= AV16PrimeiroDia ) || ( DateTime.MinValue == AV14EmpDatInativacaoLic ) )
					{
						// pnuc700 is asked about this company at the period's last day; any result
						// other than "LIC" skips counting.
						if ( StringUtil.StrCmp(new pnuc700(context).executeUdp( AV17EmpCodigo, AV15UltimoDia), "LIC") == 0 )
						{
							// S121 must run before S131 because it is the only place that sets
							// AV26isRUCCobradoInHouse to true.
							if ( AV24EmpLicMigradaInHouse )
							{
								S121 ();
								if (returnInSub) return;
							}
							if ( ! AV26isRUCCobradoInHouse )
							{
								S131 ();
								if (returnInSub) return;
							}
						}
					}
				}
			}

			/// <summary>
			/// Order matters: S141 finds the partner sequence, S151 ensures the summary row, and
			/// S161 checks for this company's detail row before S171 writes one.
			/// </summary>
			protected void S131( )
			{
				returnInSub = false;
				S141 ();
				if (returnInSub) return;
				// A sequence of zero means S141 found no partner row, so nothing is written for
				// this company.
				if ( ! (0==AV19SocSequencial) )
				{
					S151 ();
					if (returnInSub) return;
					S161 ();
					if (returnInSub) return;
					// An existing detail row for this company and period means it was already
					// counted, so rerunning the procedure for the same period does not count it
					// twice.
					if ( ! AV23isExisteLicDetallado )
					{
						S171 ();
						if (returnInSub) return;
						// AV22 is true only when S151 found an existing summary row. A row S151
						// has just created already starts at a count of 1 for this company, so the
						// increment is skipped in that case.
						if ( AV22isExisteTNUC035Lic )
						{
							S181 ();
							if (returnInSub) return;
						}
					}
				}
			}

			/// <summary>
			/// Takes the sequence from the first row cursor 1 returns for the partner key and
			/// ignores any further rows.
			/// </summary>
			protected void S141( )
			{
				returnInSub = false;
				AV19SocSequencial = 0;
				pr_default.execute(1, new Object[] {AV18EmpChaveParceiro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1575SocClaveSocio = P01EU3_A1575SocClaveSocio[0] ;
					A1574SocSequencial = P01EU3_A1574SocSequencial[0] ;
					AV19SocSequencial = A1574SocSequencial;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}

			/// <summary>
			/// Looks for the partner's summary row for the period; when none exists, cursor 3
			/// writes one whose totals already include this company.
			/// </summary>
			protected void S151( )
			{
				returnInSub = false;
				AV22isExisteTNUC035Lic = false;
				pr_default.execute(2, new Object[] {AV19SocSequencial, AV20LicAno, AV21LicMes});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A2107LicMes = P01EU4_A2107LicMes[0] ;
					A2106LicAno = P01EU4_A2106LicAno[0] ;
					A1574SocSequencial = P01EU4_A1574SocSequencial[0] ;
					AV22isExisteTNUC035Lic = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				if ( ! AV22isExisteTNUC035Lic )
				{
					A1574SocSequencial = AV19SocSequencial;
					A2106LicAno = AV20LicAno;
					A2107LicMes = AV21LicMes;
					A2108LicCantidad = 1;
					// Only "S" counts as main house. Any other value, including the "N" default,
					// is counted as a branch.
					if ( StringUtil.StrCmp(AV28EmpCasaPrincipal, "S") == 0 )
					{
						A2157LicCasPriCantidad = 1;
						n2157LicCasPriCantidad = false;
						A2158LicSucCantidad = 0;
						n2158LicSucCantidad = false;
					}
					else
					{
						A2157LicCasPriCantidad = 0;
						n2157LicCasPriCantidad = false;
						A2158LicSucCantidad = 1;
						n2158LicSucCantidad = false;
					}
					pr_default.execute(3, new Object[] {A1574SocSequencial, A2106LicAno, A2107LicMes, A2108LicCantidad, n2157LicCasPriCantidad, A2157LicCasPriCantidad, n2158LicSucCantidad, A2158LicSucCantidad});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TNUC035Lic") ;
					// Status 1 from the write sets Gx_err and the GXM_noupdate message; the loop
					// goes on to the next company either way.
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}

			/// <summary>
			/// Checks only whether the first matching detail row for partner, year, month and
			/// company exists; no field read here is used afterwards.
			/// </summary>
			protected void S161( )
			{
				returnInSub = false;
				AV23isExisteLicDetallado = false;
				pr_default.execute(4, new Object[] {AV19SocSequencial, AV20LicAno, AV21LicMes, AV17EmpCodigo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A2109LicDetEmpCodigo = P01EU6_A2109LicDetEmpCodigo[0] ;
					A2107LicMes = P01EU6_A2107LicMes[0] ;
					A2106LicAno = P01EU6_A2106LicAno[0] ;
					A1574SocSequencial = P01EU6_A1574SocSequencial[0] ;
					AV23isExisteLicDetallado = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}

			/// <summary>
			/// Writes the detail row keyed by partner, year, month and company, storing the
			/// company's activation date.
			/// </summary>
			protected void S171( )
			{
				returnInSub = false;
				A1574SocSequencial = AV19SocSequencial;
				A2106LicAno = AV20LicAno;
				A2107LicMes = AV21LicMes;
				A2109LicDetEmpCodigo = AV17EmpCodigo;
				A2110LicDetFechaActivacion = AV13EmpDatAtivacaoLic;
				pr_default.execute(5, new Object[] {A1574SocSequencial, A2106LicAno, A2107LicMes, A2109LicDetEmpCodigo, A2110LicDetFechaActivacion});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TNUC035LicDetallado") ;
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}

			/// <summary>
			/// Raises the totals of the first summary row found. Example: a row with LicCantidad 4,
			/// LicCasPriCantidad 1 and LicSucCantidad 3, updated for a branch company, becomes 5, 1
			/// and 4 through cursor 7.
			/// </summary>
			protected void S181( )
			{
				returnInSub = false;
				pr_default.execute(6, new Object[] {AV19SocSequencial, AV20LicAno, AV21LicMes});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A2107LicMes = P01EU8_A2107LicMes[0] ;
					A2106LicAno = P01EU8_A2106LicAno[0] ;
					A1574SocSequencial = P01EU8_A1574SocSequencial[0] ;
					A2157LicCasPriCantidad = P01EU8_A2157LicCasPriCantidad[0] ;
					n2157LicCasPriCantidad = P01EU8_n2157LicCasPriCantidad[0] ;
					A2158LicSucCantidad = P01EU8_A2158LicSucCantidad[0] ;
					n2158LicSucCantidad = P01EU8_n2158LicSucCantidad[0] ;
					A2108LicCantidad = P01EU8_A2108LicCantidad[0] ;
					if ( StringUtil.StrCmp(AV28EmpCasaPrincipal, "S") == 0 )
					{
						// The n-flags are cleared so the new counts are written as values rather
						// than nulls, even if the stored column was null before.
						A2157LicCasPriCantidad = (long)(A2157LicCasPriCantidad+1);
						n2157LicCasPriCantidad = false;
					}
					else
					{
						A2158LicSucCantidad = (long)(A2158LicSucCantidad+1);
						n2158LicSucCantidad = false;
					}
					A2108LicCantidad = (long)(A2108LicCantidad+1);
					pr_default.execute(7, new Object[] {n2157LicCasPriCantidad, A2157LicCasPriCantidad, n2158LicSucCantidad, A2158LicSucCantidad, A2108LicCantidad, A1574SocSequencial, A2106LicAno, A2107LicMes});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("TNUC035Lic") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(6);
			}

			/// <summary>
			/// Looks at only the first migration row cursor 9 returns for the company's RUC.
			/// </summary>
			protected void S121( )
			{
				returnInSub = false;
				pr_default.execute(9, new Object[] {AV25EmpRuc});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A1882MigRuc = P01EU11_A1882MigRuc[0] ;
					A1888MigTipo = P01EU11_A1888MigTipo[0] ;
					A1885MigFechaFin = P01EU11_A1885MigFechaFin[0] ;
					n1885MigFechaFin = P01EU11_n1885MigFechaFin[0] ;
					A1879MigSec = P01EU11_A1879MigSec[0] ;
					// Only the end date's month and year are compared with the period; an end date
					// of MinValue has year 1 and never matches a real period.
					if ( ( DateTimeUtil.Month( A1885MigFechaFin) == AV21LicMes ) && ( DateTimeUtil.Year( A1885MigFechaFin) == AV20LicAno ) )
					{
						AV26isRUCCobradoInHouse = true;
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
			}

			/// <summary>
			/// Commits all writes made through pr_default, then closes the cursors; connections are
			/// closed only when this procedure owns its context.
			/// </summary>
			public override void cleanup( )
			{
				context.CommitDataStores("pnuc671", pr_default);
				CloseCursors();
				if ( IsMain )
				{
					context.CloseConnections();
				}
				ExitApp();
			}

			/// <summary>
			/// Each buffer is a one-element array because every read fills index 0.
			/// </summary>
			public override void initialize( )
			{
				P01EU2_A451EmpAmbiente = new short[1] ;
				P01EU2_A1EmpCodigo = new long[1] ;
				P01EU2_A508EmpChaveParceiro = new string[] {""} ;
				P01EU2_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
				P01EU2_n2111EmpDatAtivacaoLic = new bool[] {false} ;
				P01EU2_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
				P01EU2_n2112EmpDatInativacaoLic = new bool[] {false} ;
				P01EU2_A2156EmpLicMigradaInHouse = new bool[] {false} ;
				P01EU2_A156EmpRuc = new string[] {""} ;
				P01EU2_A2132EmpCasaPrincipal = new string[] {""} ;
				P01EU2_A169ProCodigo = new long[1] ;
				A508EmpChaveParceiro = "";
				A2111EmpDatAtivacaoLic = DateTime.MinValue;
				A2112EmpDatInativacaoLic = DateTime.MinValue;
				A156EmpRuc = "";
				A2132EmpCasaPrincipal = "";
				AV24EmpLicMigradaInHouse = false;
				OV28EmpCasaPrincipal = "";
				// With "N" as the default, any company treated as not main house is counted as a
				// branch.
				AV28EmpCasaPrincipal = "N";
				AV18EmpChaveParceiro = "";
				AV13EmpDatAtivacaoLic = DateTime.MinValue;
				AV14EmpDatInativacaoLic = DateTime.MinValue;
				AV25EmpRuc = "";
				P01EU3_A1575SocClaveSocio = new string[] {""} ;
				P01EU3_A1574SocSequencial = new long[1] ;
				A1575SocClaveSocio = "";
				P01EU4_A2107LicMes = new short[1] ;
				P01EU4_A2106LicAno = new short[1] ;
				P01EU4_A1574SocSequencial = new long[1] ;
				Gx_emsg = "";
				P01EU6_A2109LicDetEmpCodigo = new long[1] ;
				P01EU6_A2107LicMes = new short[1] ;
				P01EU6_A2106LicAno = new short[1] ;
				P01EU6_A1574SocSequencial = new long[1] ;
				A2110LicDetFechaActivacion = DateTime.MinValue;
				P01EU8_A2107LicMes = new short[1] ;
				P01EU8_A2106LicAno = new short[1] ;
				P01EU8_A1574SocSequencial = new long[1] ;
				P01EU8_A2157LicCasPriCantidad = new long[1] ;
				P01EU8_n2157LicCasPriCantidad = new bool[] {false} ;
				P01EU8_A2158LicSucCantidad = new long[1] ;
				P01EU8_n2158LicSucCantidad = new bool[] {false} ;
				P01EU8_A2108LicCantidad = new long[1] ;
				P01EU11_A1882MigRuc = new string[] {""} ;
				P01EU11_A1888MigTipo = new short[1] ;
				P01EU11_A1885MigFechaFin = new DateTime[] {DateTime.MinValue} ;
				P01EU11_n1885MigFechaFin = new bool[] {false} ;
				P01EU11_A1879MigSec = new long[1] ;
				A1882MigRuc = "";
				A1885MigFechaFin = DateTime.MinValue;
				// The position of each inner array is the cursor number used in execute calls, 0
				// to 9. Cursors 3, 5, 7 and 8 only write, so their output lists are empty.
				pr_default = new DataStoreProvider(context, new pnuc671__default(),
					new Object[][] {
						new Object[] {
						P01EU2_A451EmpAmbiente, P01EU2_A1EmpCodigo, P01EU2_A508EmpChaveParceiro, P01EU2_A2111EmpDatAtivacaoLic, P01EU2_n2111EmpDatAtivacaoLic, P01EU2_A2112EmpDatInativacaoLic, P01EU2_n2112EmpDatInativacaoLic, P01EU2_A2156EmpLicMigradaInHouse, P01EU2_A156EmpRuc, P01EU2_A2132EmpCasaPrincipal,
						P01EU2_A169ProCodigo
						}
						, new Object[] {
						P01EU3_A1575SocClaveSocio, P01EU3_A1574SocSequencial
						}
						, new Object[] {
						P01EU4_A2107LicMes, P01EU4_A2106LicAno, P01EU4_A1574SocSequencial
						}
						, new Object[] {
						}
						, new Object[] {
						P01EU6_A2109LicDetEmpCodigo, P01EU6_A2107LicMes, P01EU6_A2106LicAno, P01EU6_A1574SocSequencial
						}
						, new Object[] {
						}
						, new Object[] {
						P01EU8_A2107LicMes, P01EU8_A2106LicAno, P01EU8_A1574SocSequencial, P01EU8_A2157LicCasPriCantidad, P01EU8_n2157LicCasPriCantidad, P01EU8_A2158LicSucCantidad, P01EU8_n2158LicSucCantidad, P01EU8_A2108LicCantidad
						}
						, new Object[] {
						}
						, new Object[] {
						}
						, new Object[] {
						P01EU11_A1882MigRuc, P01EU11_A1888MigTipo, P01EU11_A1885MigFechaFin, P01EU11_n1885MigFechaFin, P01EU11_A1879MigSec
						}
					}
				);
			}

			/// <summary>
			/// Period year and month, used as the key of both license tables and in the migration
			/// end-date comparison.
			/// </summary>
			private short AV20LicAno ;
			private short AV21LicMes ;
			private short A451EmpAmbiente ;
			private short A2107LicMes ;
			private short A2106LicAno ;
			private short A1888MigTipo ;
			private int GX_INS275 ;
			private int GX_INS276 ;
			private long A1EmpCodigo ;
			private long A169ProCodigo ;
			private long AV17EmpCodigo ;
			/// <summary>
			/// Zero means no partner row was found for the current key.
			/// </summary>
			private long AV19SocSequencial ;
			private long A1574SocSequencial ;
			private long A2108LicCantidad ;
			private long A2157LicCasPriCantidad ;
			private long A2158LicSucCantidad ;
			private long A2109LicDetEmpCodigo ;
			private long A1879MigSec ;
			private string A156EmpRuc ;
			private string AV25EmpRuc ;
			private string Gx_emsg ;
			private string A1882MigRuc ;
			private DateTime AV16PrimeiroDia ;
			private DateTime AV15UltimoDia ;
			private DateTime A2111EmpDatAtivacaoLic ;
			private DateTime A2112EmpDatInativacaoLic ;
			private DateTime AV13EmpDatAtivacaoLic ;
			private DateTime AV14EmpDatInativacaoLic ;
			private DateTime A2110LicDetFechaActivacion ;
			private DateTime A1885MigFechaFin ;
			private bool n2111EmpDatAtivacaoLic ;
			private bool n2112EmpDatInativacaoLic ;
			private bool A2156EmpLicMigradaInHouse ;
			private bool OV24EmpLicMigradaInHouse ;
			private bool AV24EmpLicMigradaInHouse ;
			private bool AV26isRUCCobradoInHouse ;
			/// <summary>
			/// Each subroutine sets this to false on entry; callers check it after every call and
			/// return at once when it is true.
			/// </summary>
			private bool returnInSub ;
			private bool AV23isExisteLicDetallado ;
			private bool AV22isExisteTNUC035Lic ;
			private bool n2157LicCasPriCantidad ;
			private bool n2158LicSucCantidad ;
			private bool n1885MigFechaFin ;
			private string A508EmpChaveParceiro ;
			private string A2132EmpCasaPrincipal ;
			private string OV28EmpCasaPrincipal ;
			private string AV28EmpCasaPrincipal ;
			private string AV18EmpChaveParceiro ;
			private string A1575SocClaveSocio ;
			private IGxDataStore dsLogs ;
			private IGxDataStore dsDefault ;
			private IDataStoreProvider pr_default ;
			private short[] P01EU2_A451EmpAmbiente ;
			private long[] P01EU2_A1EmpCodigo ;
			private string[] P01EU2_A508EmpChaveParceiro ;
			private DateTime[] P01EU2_A2111EmpDatAtivacaoLic ;
			private bool[] P01EU2_n2111EmpDatAtivacaoLic ;
			private DateTime[] P01EU2_A2112EmpDatInativacaoLic ;
			private bool[] P01EU2_n2112EmpDatInativacaoLic ;
			private bool[] P01EU2_A2156EmpLicMigradaInHouse ;
			private string[] P01EU2_A156EmpRuc ;
			private string[] P01EU2_A2132EmpCasaPrincipal ;
			private long[] P01EU2_A169ProCodigo ;
			private string[] P01EU3_A1575SocClaveSocio ;
			private long[] P01EU3_A1574SocSequencial ;
			private short[] P01EU4_A2107LicMes ;
			private short[] P01EU4_A2106LicAno ;
			private long[] P01EU4_A1574SocSequencial ;
			private long[] P01EU6_A2109LicDetEmpCodigo ;
			private short[] P01EU6_A2107LicMes ;
			private short[] P01EU6_A2106LicAno ;
			private long[] P01EU6_A1574SocSequencial ;
			private short[] P01EU8_A2107LicMes ;
			private short[] P01EU8_A2106LicAno ;
			private long[] P01EU8_A1574SocSequencial ;
			private long[] P01EU8_A2157LicCasPriCantidad ;
			private bool[] P01EU8_n2157LicCasPriCantidad ;
			private long[] P01EU8_A2158LicSucCantidad ;
			private bool[] P01EU8_n2158LicSucCantidad ;
			private long[] P01EU8_A2108LicCantidad ;
			private string[] P01EU11_A1882MigRuc ;
			private short[] P01EU11_A1888MigTipo ;
			private DateTime[] P01EU11_A1885MigFechaFin ;
			private bool[] P01EU11_n1885MigFechaFin ;
			private long[] P01EU11_A1879MigSec ;
		}
}
