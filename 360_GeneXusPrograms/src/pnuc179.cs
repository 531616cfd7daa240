/*
 * Loads and saves per-object access rights for one user in one company, carried in an
 * SdtSDTPerUsuario whose Acao field selects the work. With Acao "B", ExecutePrivate rebuilds the
 * group collection from SISOBJ. It then marks which objects the profile grants (TNUC177Perfil) and
 * which rights are stored for the user directly (TNUC004). With Acao "G", it stores the user's
 * profile in TNUC002Empresas, writes or deletes TNUC004 rows from the collection's flags, and may
 * raise UsrWebSincronizar in TNUC002. The SQL lives in pnuc179__default, whose cursor indexes
 * match the pr_default.execute calls and the buffers wired up in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object holding one SdtSDTPerUsuario; each call runs one pass of ExecutePrivate,
	/// which ends in cleanup.
	/// </summary>
	public class pnuc179 : GXProcedure
	{
		/// <summary>
		/// Used when called from another program: it shares the caller's context, so IsMain stays
		/// false and cleanup leaves the connections open.
		/// </summary>
		public pnuc179( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stand-alone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// closes the connections it opened.
		/// </summary>
		public pnuc179( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// The SDT is copied into AV8SDTPerUsuario, changed in place by ExecutePrivate (the "B"
		/// path fills its groups and access flags), and handed back through the ref parameter.
		/// </summary>
		public void execute( ref  SdtSDTPerUsuario aP0_SDTPerUsuario )
		{
			this.AV8SDTPerUsuario = aP0_SDTPerUsuario;
			// initialize must run first because it creates pr_default and the row buffers that
			// ExecutePrivate reads.
			initialize();
			ExecutePrivate();
			aP0_SDTPerUsuario=this.AV8SDTPerUsuario;
		}

		/// <summary>
		/// Runs execute on the aP0_SDTPerUsuario field and returns AV8SDTPerUsuario as it stands
		/// afterward.
		/// </summary>
		public SdtSDTPerUsuario executeUdp( )
		{
			execute(ref aP0_SDTPerUsuario);
			return AV8SDTPerUsuario ;
		}

		/// <summary>
		/// Uses the same copy-in and copy-out as execute, but runs through SubmitImpl from
		/// GXProcedure instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTPerUsuario aP0_SDTPerUsuario )
		{
			this.AV8SDTPerUsuario = aP0_SDTPerUsuario;
			SubmitImpl();
			aP0_SDTPerUsuario=this.AV8SDTPerUsuario;
		}

		protected override void ExecutePrivate( )
		{
			// An Acao other than "B" or "G" skips both branches and goes straight to cleanup.
			if ( StringUtil.StrCmp(AV8SDTPerUsuario.gxTpr_Acao, "B") == 0 )
			{
				// The collection is rebuilt from scratch, so repeated loads do not pile up groups.
				AV8SDTPerUsuario.gxTpr_Gruposcollection.Clear();
				/* Using cursor P00KF2 */
				pr_default.execute(0);
				// This is a control-break loop: each outer pass opens one group entry, and the
				// inner loop consumes rows while the group number stays the same. For example,
				// rows in groups 1, 1, 2 give two group entries, and the first one holds the
				// objects of both group-1 rows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					BRKKF2 = false;
					A1400SisObjAdcDescricao = P00KF2_A1400SisObjAdcDescricao[0];
					n1400SisObjAdcDescricao = P00KF2_n1400SisObjAdcDescricao[0];
					A14SisObjNome = P00KF2_A14SisObjNome[0];
					A13SisObjDescricao = P00KF2_A13SisObjDescricao[0];
					A1401SisObjGrupo = P00KF2_A1401SisObjGrupo[0];
					n1401SisObjGrupo = P00KF2_n1401SisObjGrupo[0];
					AV11SDTPerUsuario_Grupos = new SdtSDTPerUsuario_Grupos(context);
					AV11SDTPerUsuario_Grupos.gxTpr_Sisobjgrupo = A1401SisObjGrupo;
					// Each row always yields an "M" entry from SisObjDescricao. When
					// SisObjAdcDescricao is not blank after RTrim, a "C" entry built from it is
					// added just before the "M" entry.
					while ( (pr_default.getStatus(0) != 101) && ( P00KF2_A1401SisObjGrupo[0] == A1401SisObjGrupo ) )
					{
						BRKKF2 = false;
						A1400SisObjAdcDescricao = P00KF2_A1400SisObjAdcDescricao[0];
						n1400SisObjAdcDescricao = P00KF2_n1400SisObjAdcDescricao[0];
						A14SisObjNome = P00KF2_A14SisObjNome[0];
						A13SisObjDescricao = P00KF2_A13SisObjDescricao[0];
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1400SisObjAdcDescricao)) )
						{
							AV10SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
							AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome = A14SisObjNome;
							AV10SDTPerUsuario_Objetos.gxTpr_Sisobjdescricao = A1400SisObjAdcDescricao;
							AV10SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso = "C";
							AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Add(AV10SDTPerUsuario_Objetos, 0);
						}
						AV10SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
						AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome = A14SisObjNome;
						AV10SDTPerUsuario_Objetos.gxTpr_Sisobjdescricao = A13SisObjDescricao;
						AV10SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso = "M";
						AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Add(AV10SDTPerUsuario_Objetos, 0);
						// Set once the row has been consumed and the cursor is about to advance,
						// so the outer loop knows it must not read again.
						BRKKF2 = true;
						pr_default.readNext(0);
					}
					AV8SDTPerUsuario.gxTpr_Gruposcollection.Add(AV11SDTPerUsuario_Grupos, 0);
					// Advances only when the inner loop consumed no row, so no row is skipped by
					// reading twice.
					if ( ! BRKKF2 )
					{
						BRKKF2 = true;
						pr_default.readNext(0);
					}
				}
				pr_default.close(0);
				// When PerCodigo is 0, the profile lookup is skipped.
				if ( ! ( AV8SDTPerUsuario.gxTpr_Percodigo == 0 ) )
				{
					/* Using cursor P00KF3 */
					pr_default.execute(1, new Object[] {AV8SDTPerUsuario.gxTpr_Empruc, AV8SDTPerUsuario.gxTpr_Percodigo});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A8PerCodigo = P00KF3_A8PerCodigo[0];
						n8PerCodigo = P00KF3_n8PerCodigo[0];
						A156EmpRuc = P00KF3_A156EmpRuc[0];
						A14SisObjNome = P00KF3_A14SisObjNome[0];
						A7PerAlterar = P00KF3_A7PerAlterar[0];
						A10PerConsultar = P00KF3_A10PerConsultar[0];
						// Each profile row is matched by SisObjNome against every object in every
						// group, so an object named in several groups is marked in each. "M"
						// entries follow PerAlterar, other entries follow PerConsultar, and a
						// value of 1 sets Acessodoperfil. For example, PerAlterar 1 with
						// PerConsultar 0 marks only the "M" entry.
						AV40GXV1 = 1;
						// Collection items are addressed by 1-based positions, from 1 up to Count.
						while ( AV40GXV1 <= AV8SDTPerUsuario.gxTpr_Gruposcollection.Count )
						{
							AV11SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV8SDTPerUsuario.gxTpr_Gruposcollection.Item(AV40GXV1));
							AV41GXV2 = 1;
							while ( AV41GXV2 <= AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
							{
								AV10SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV41GXV2));
								if ( StringUtil.StrCmp(AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome, A14SisObjNome) == 0 )
								{
									if ( StringUtil.StrCmp(AV10SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, "M") == 0 )
									{
										if ( A7PerAlterar == 1 )
										{
											AV10SDTPerUsuario_Objetos.gxTpr_Acessodoperfil = true;
										}
									}
									else
									{
										if ( A10PerConsultar == 1 )
										{
											AV10SDTPerUsuario_Objetos.gxTpr_Acessodoperfil = true;
										}
									}
								}
								AV41GXV2 = (int)(AV41GXV2+1);
							}
							AV40GXV1 = (int)(AV40GXV1+1);
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				// When EmpCodigo is 0, the user-rights lookup is skipped.
				if ( ! ( AV8SDTPerUsuario.gxTpr_Empcodigo == 0 ) )
				{
					/* Using cursor P00KF4 */
					pr_default.execute(2, new Object[] {AV8SDTPerUsuario.gxTpr_Empcodigo, AV8SDTPerUsuario.gxTpr_Usrcodigo});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A491UsrCodigo = P00KF4_A491UsrCodigo[0];
						A1EmpCodigo = P00KF4_A1EmpCodigo[0];
						A14SisObjNome = P00KF4_A14SisObjNome[0];
						A3ObjUsrAlterar = P00KF4_A3ObjUsrAlterar[0];
						A4ObjUsrConsultar = P00KF4_A4ObjUsrConsultar[0];
						AV43GXV3 = 1;
						while ( AV43GXV3 <= AV8SDTPerUsuario.gxTpr_Gruposcollection.Count )
						{
							AV11SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV8SDTPerUsuario.gxTpr_Gruposcollection.Item(AV43GXV3));
							AV44GXV4 = 1;
							while ( AV44GXV4 <= AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
							{
								AV10SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV44GXV4));
								if ( StringUtil.StrCmp(AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome, A14SisObjNome) == 0 )
								{
									// Entries already granted by the profile are left alone, so
									// Acessodousuario is set only where the profile gives nothing;
									// this depends on the profile pass above having run first.
									if ( ! AV10SDTPerUsuario_Objetos.gxTpr_Acessodoperfil )
									{
										if ( StringUtil.StrCmp(AV10SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, "M") == 0 )
										{
											if ( A3ObjUsrAlterar == 1 )
											{
												AV10SDTPerUsuario_Objetos.gxTpr_Acessodousuario = true;
											}
										}
										else
										{
											if ( A4ObjUsrConsultar == 1 )
											{
												AV10SDTPerUsuario_Objetos.gxTpr_Acessodousuario = true;
											}
										}
									}
								}
								AV44GXV4 = (int)(AV44GXV4+1);
							}
							AV43GXV3 = (int)(AV43GXV3+1);
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
			}
			if ( StringUtil.StrCmp(AV8SDTPerUsuario.gxTpr_Acao, "G") == 0 )
			{
				// Reset on each call; set later if any saved object matches the name returned by
				// pnuc115.
				AV36UsrWebSincronizar = false;
				AV45GXLvl119 = 0;
				/* Using cursor P00KF6 */
				n8PerCodigo = false;
				// Cursor 3 updates PerCodigo on this user's TNUC002Empresas row. A status of 101
				// leaves AV45GXLvl119 at 0, which leads to the insert below.
				pr_default.execute(3, new Object[] {n8PerCodigo, AV8SDTPerUsuario.gxTpr_Percodigo, AV8SDTPerUsuario.gxTpr_Usrcodigo, AV8SDTPerUsuario.gxTpr_Empcodigo});
				if ( (pr_default.getStatus(3) != 101) )
				{
					AV45GXLvl119 = 1;
				}
				pr_default.close(3);
				// Tells the smart cache provider that TNUC002Empresas was written.
				pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
				if ( AV45GXLvl119 == 0 )
				{
					/* Using cursor P00KF9 */
					A491UsrCodigo = AV8SDTPerUsuario.gxTpr_Usrcodigo;
					A1EmpCodigo = AV8SDTPerUsuario.gxTpr_Empcodigo;
					A8PerCodigo = AV8SDTPerUsuario.gxTpr_Percodigo;
					n8PerCodigo = false;
					pr_default.execute(4, new Object[] {A491UsrCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
					// A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate
					// message; any other status clears the error state.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				AV46GXV5 = 1;
				while ( AV46GXV5 <= AV8SDTPerUsuario.gxTpr_Gruposcollection.Count )
				{
					AV11SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV8SDTPerUsuario.gxTpr_Gruposcollection.Item(AV46GXV5));
					AV47GXV6 = 1;
					while ( AV47GXV6 <= AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
					{
						AV10SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV11SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV47GXV6));
						// "M" entries get all four rights set to 1; any other type gets only
						// ObjUsrConsultar set to 1. For example, a "C" entry is written as 0, 0,
						// 0, 1.
						if ( StringUtil.StrCmp(AV10SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, "M") == 0 )
						{
							AV26ObjUsrAlterar = 1;
							AV27ObjUsrExcluir = 1;
							AV28ObjUsrIncluir = 1;
							AV29ObjUsrConsultar = 1;
						}
						else
						{
							AV26ObjUsrAlterar = 0;
							AV27ObjUsrExcluir = 0;
							AV28ObjUsrIncluir = 0;
							AV29ObjUsrConsultar = 1;
						}
						// When Acessodousuario is true, the row is written; when it is false, the
						// row is deleted.
						if ( AV10SDTPerUsuario_Objetos.gxTpr_Acessodousuario )
						{
							/* Using cursor P00KF11 */
							A1EmpCodigo = AV8SDTPerUsuario.gxTpr_Empcodigo;
							A491UsrCodigo = AV8SDTPerUsuario.gxTpr_Usrcodigo;
							A14SisObjNome = AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome;
							A3ObjUsrAlterar = AV26ObjUsrAlterar;
							A5ObjUsrExcluir = AV27ObjUsrExcluir;
							A6ObjUsrIncluir = AV28ObjUsrIncluir;
							A4ObjUsrConsultar = AV29ObjUsrConsultar;
							// Cursor 5 inserts the TNUC004 row. A status of 1 leads to cursor 6,
							// which updates the four rights on the same key instead.
							pr_default.execute(5, new Object[] {A1EmpCodigo, A491UsrCodigo, A14SisObjNome, A3ObjUsrAlterar, A5ObjUsrExcluir, A6ObjUsrIncluir, A4ObjUsrConsultar});
							pr_default.close(5);
							pr_default.SmartCacheProvider.SetUpdated("TNUC004") ;
							if ( (pr_default.getStatus(5) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								/* Using cursor P00KF12 */
								pr_default.execute(6, new Object[] {AV29ObjUsrConsultar, AV28ObjUsrIncluir, AV27ObjUsrExcluir, AV26ObjUsrAlterar, AV8SDTPerUsuario.gxTpr_Empcodigo, AV8SDTPerUsuario.gxTpr_Usrcodigo, AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome});
								pr_default.close(6);
								pr_default.SmartCacheProvider.SetUpdated("TNUC004") ;
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						else
						{
							/* Using cursor P00KF13 */
							pr_default.execute(7, new Object[] {AV8SDTPerUsuario.gxTpr_Empcodigo, AV8SDTPerUsuario.gxTpr_Usrcodigo, AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome, AV26ObjUsrAlterar, AV27ObjUsrExcluir, AV28ObjUsrIncluir, AV29ObjUsrConsultar});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("TNUC004") ;
						}
						// pnuc115 runs once for each object; when the name it returns equals this
						// object's SisObjNome, the user is flagged for web synchronisation.
						if ( StringUtil.StrCmp(AV10SDTPerUsuario_Objetos.gxTpr_Sisobjnome, new pnuc115(context).executeUdp( )) == 0 )
						{
							AV36UsrWebSincronizar = true;
						}
						AV47GXV6 = (int)(AV47GXV6+1);
					}
					AV46GXV5 = (int)(AV46GXV5+1);
				}
				// Cursor 8 reads the user's TNUC002 row into the P00KF10 buffers, and cursor 9
				// then sets UsrWebSincronizar to true. The break limits this to the first row, and
				// nothing is written if no row exists.
				if ( AV36UsrWebSincronizar )
				{
					/* Using cursor P00KF14 */
					pr_default.execute(8, new Object[] {AV8SDTPerUsuario.gxTpr_Usrcodigo});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A491UsrCodigo = P00KF10_A491UsrCodigo[0];
						A1001UsrWebSincronizar = P00KF10_A1001UsrWebSincronizar[0];
						A1001UsrWebSincronizar = true;
						/* Using cursor P00KF10 */
						pr_default.execute(9, new Object[] {A1001UsrWebSincronizar, A491UsrCodigo});
						pr_default.close(9);
						pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
						break;
					}
					pr_default.close(8);
				}
			}
			// Every path through ExecutePrivate reaches this call, so each run ends with a commit.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the work done through pr_default under this procedure's name before the
			// cursors close.
			context.CommitDataStores("pnuc179",pr_default);
			 CloseCursors();
			// Only a stand-alone run closes the connections; a called instance shares them with
			// its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each buffer is a one-element array. getResults writes the current row into slot 0,
			// and ExecutePrivate reads it from there after each execute or readNext.
			P00KF2_A1400SisObjAdcDescricao = new string[] {""} ;
			P00KF2_n1400SisObjAdcDescricao = new bool[] {false} ;
			P00KF2_A14SisObjNome = new string[] {""} ;
			P00KF2_A13SisObjDescricao = new string[] {""} ;
			P00KF2_A1401SisObjGrupo = new short[1] ;
			P00KF2_n1401SisObjGrupo = new bool[] {false} ;
			A1400SisObjAdcDescricao = "";
			A14SisObjNome = "";
			A13SisObjDescricao = "";
			AV11SDTPerUsuario_Grupos = new SdtSDTPerUsuario_Grupos(context);
			AV10SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
			P00KF3_A8PerCodigo = new long[1] ;
			P00KF3_n8PerCodigo = new bool[] {false} ;
			P00KF3_A156EmpRuc = new string[] {""} ;
			P00KF3_A14SisObjNome = new string[] {""} ;
			P00KF3_A7PerAlterar = new short[1] ;
			P00KF3_A10PerConsultar = new short[1] ;
			A156EmpRuc = "";
			P00KF4_A491UsrCodigo = new long[1] ;
			P00KF4_A1EmpCodigo = new long[1] ;
			P00KF4_A14SisObjNome = new string[] {""} ;
			P00KF4_A3ObjUsrAlterar = new short[1] ;
			P00KF4_A4ObjUsrConsultar = new short[1] ;
			AV36UsrWebSincronizar = false;
			Gx_emsg = "";
			P00KF10_A491UsrCodigo = new long[1] ;
			P00KF10_A1001UsrWebSincronizar = new bool[] {false} ;
			// The outer array is indexed by cursor number and must follow getCursors. Cursors 0,
			// 1, 2 and 8 get row buffers in the column order used by getResults, and the
			// statements that return no rows get empty arrays.
			pr_default = new DataStoreProvider(context, new pnuc179__default(),
				new Object[][] {
					new Object[] {
					P00KF2_A1400SisObjAdcDescricao, P00KF2_n1400SisObjAdcDescricao, P00KF2_A14SisObjNome, P00KF2_A13SisObjDescricao, P00KF2_A1401SisObjGrupo, P00KF2_n1401SisObjGrupo
					}
					, new Object[] {
					P00KF3_A8PerCodigo, P00KF3_A156EmpRuc, P00KF3_A14SisObjNome, P00KF3_A7PerAlterar, P00KF3_A10PerConsultar
					}
					, new Object[] {
					P00KF4_A491UsrCodigo, P00KF4_A1EmpCodigo, P00KF4_A14SisObjNome, P00KF4_A3ObjUsrAlterar, P00KF4_A4ObjUsrConsultar
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00KF10_A491UsrCodigo, P00KF10_A1001UsrWebSincronizar
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short A1401SisObjGrupo ;
		private short A7PerAlterar ;
		private short A10PerConsultar ;
		private short A3ObjUsrAlterar ;
		private short A4ObjUsrConsultar ;
		private short AV45GXLvl119 ;
		private short AV26ObjUsrAlterar ;
		private short AV27ObjUsrExcluir ;
		private short AV28ObjUsrIncluir ;
		private short AV29ObjUsrConsultar ;
		private short A5ObjUsrExcluir ;
		private short A6ObjUsrIncluir ;
		private int AV40GXV1 ;
		private int AV41GXV2 ;
		private int AV43GXV3 ;
		private int AV44GXV4 ;
		private int GX_INS70 ;
		private int AV46GXV5 ;
		private int AV47GXV6 ;
		private int GX_INS73 ;
		private long A8PerCodigo ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		/// <summary>
		/// Control-break flag for the cursor 0 loop: true once the current row has been consumed
		/// and the cursor has moved on.
		/// </summary>
		private bool BRKKF2 ;
		private bool n1400SisObjAdcDescricao ;
		private bool n1401SisObjGrupo ;
		private bool n8PerCodigo ;
		/// <summary>
		/// True when any saved object matches the name from pnuc115; this triggers the TNUC002
		/// update.
		/// </summary>
		private bool AV36UsrWebSincronizar ;
		private bool A1001UsrWebSincronizar ;
		private string A1400SisObjAdcDescricao ;
		private string A14SisObjNome ;
		private string A13SisObjDescricao ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTPerUsuario AV8SDTPerUsuario ;
		private SdtSDTPerUsuario aP0_SDTPerUsuario ;
		/// <summary>
		/// Runs every statement through pnuc179__default by cursor index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00KF2_A1400SisObjAdcDescricao ;
		private bool[] P00KF2_n1400SisObjAdcDescricao ;
		private string[] P00KF2_A14SisObjNome ;
		private string[] P00KF2_A13SisObjDescricao ;
		private short[] P00KF2_A1401SisObjGrupo ;
		private bool[] P00KF2_n1401SisObjGrupo ;
		private SdtSDTPerUsuario_Grupos AV11SDTPerUsuario_Grupos ;
		private SdtSDTPerUsuario_Grupos_Objetos AV10SDTPerUsuario_Objetos ;
		private long[] P00KF3_A8PerCodigo ;
		private bool[] P00KF3_n8PerCodigo ;
		private string[] P00KF3_A156EmpRuc ;
		private string[] P00KF3_A14SisObjNome ;
		private short[] P00KF3_A7PerAlterar ;
		private short[] P00KF3_A10PerConsultar ;
		private long[] P00KF4_A491UsrCodigo ;
		private long[] P00KF4_A1EmpCodigo ;
		private string[] P00KF4_A14SisObjNome ;
		private short[] P00KF4_A3ObjUsrAlterar ;
		private short[] P00KF4_A4ObjUsrConsultar ;
		private long[] P00KF10_A491UsrCodigo ;
		private bool[] P00KF10_A1001UsrWebSincronizar ;
	}

	/// <summary>
	/// Holds the SQL for pnuc179 and maps row columns and parameters to and from its buffers; every
	/// switch keys on the cursor index passed to pr_default.
	/// </summary>
	public class pnuc179__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Entry i of the returned array wraps def[i]: SELECTs become ForEachCursor and INSERT,
			// UPDATE or DELETE statements become UpdateCursor. Inserting or reordering entries
			// would shift every index used in pnuc179.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00KF3 filters on the string EmpRuc, while P00KF4 and the writes key on the
				 // numeric EmpCodigo and UsrCodigo.
				 def = new CursorDef[] {
					  new CursorDef("P00KF2", "SELECT [SisObjAdcDescricao], [SisObjNome], [SisObjDescricao], [SisObjGrupo] FROM [SISOBJ] WHERE [SisObjGrupo] > 0 ORDER BY [SisObjGrupo], [SisObjNome], [SisObjDescricao] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
					 ,new CursorDef("P00KF3", "SELECT T1.[PerCodigo], T1.[EmpRuc], T2.[SisObjNome], T2.[PerAlterar], T2.[PerConsultar] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC177Perfil] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[PerCodigo] = T1.[PerCodigo]) WHERE (T1.[EmpRuc] = ( @AV8SDTPerUs_2)) AND (T1.[PerCodigo] = ( @AV8SDTPerUs_11)) ORDER BY T1.[EmpRuc], T1.[PerCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
					 ,new CursorDef("P00KF4", "SELECT T1.[UsrCodigo], T1.[EmpCodigo], T2.[SisObjNome], T2.[ObjUsrAlterar], T2.[ObjUsrConsultar] FROM ([TNUC002Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC004] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo] AND T2.[UsrCodigo] = T1.[UsrCodigo]) WHERE (T1.[EmpCodigo] = @AV8SDTPerUs_19) AND (T1.[UsrCodigo] = @AV8SDTPerUs_20) ORDER BY T1.[EmpCodigo], T1.[UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
					 ,new CursorDef("P00KF6", "UPDATE [TNUC002Empresas] SET [PerCodigo]=@PerCodigo  WHERE ([UsrCodigo] = @AV8SDTPerU_30) AND ([EmpCodigo] = @AV8SDTPerU_31)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P00KF9", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [EmpCodigo], [PerCodigo]) VALUES(@UsrCodigo, @EmpCodigo, @PerCodigo)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P00KF11", "INSERT INTO [TNUC004]([EmpCodigo], [UsrCodigo], [SisObjNome], [ObjUsrAlterar], [ObjUsrExcluir], [ObjUsrIncluir], [ObjUsrConsultar]) VALUES(@EmpCodigo, @UsrCodigo, @SisObjNome, @ObjUsrAlterar, @ObjUsrExcluir, @ObjUsrIncluir, @ObjUsrConsultar)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P00KF12", "UPDATE [TNUC004] SET [ObjUsrConsultar]=@ObjUsrConsultar, [ObjUsrIncluir]=@ObjUsrIncluir, [ObjUsrExcluir]=@ObjUsrExcluir, [ObjUsrAlterar]=@ObjUsrAlterar  WHERE [EmpCodigo] = @AV8SDTPerUsuario_Empcodigo AND [UsrCodigo] = @AV8SDTPerUsuario_Usrcodigo AND [SisObjNome] = @AV10SDTPerUsuario_Objetos_Sisobjnome", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P00KF13", "DELETE FROM [TNUC004]  WHERE ([EmpCodigo] = @AV8SDTPerUsuario_Empcodigo and [UsrCodigo] = @AV8SDTPerUsuario_Usrcodigo and [SisObjNome] = @AV10SDTPerUsuario_Objetos_Sisobjnome) AND ([ObjUsrAlterar] = @ObjUsrAlterar) AND ([ObjUsrExcluir] = @ObjUsrExcluir) AND ([ObjUsrIncluir] = @ObjUsrIncluir) AND ([ObjUsrConsultar] = @ObjUsrConsultar)", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P00KF14", "SELECT [UsrCodigo], [UsrWebSincronizar] FROM [TNUC002] WHERE [UsrCodigo] = @AV8SDTPerUs_46 ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
					 ,new CursorDef("P00KF10", "UPDATE [TNUC002] SET [UsrWebSincronizar]=@UsrWebSincronizar  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK)
					 ,new CursorDef("P00KF15", "INSERT INTO [TNUC002] (  [UsrWebSincronizar], [UsrCodigo]) VALUES ( @UsrWebSincronizar, @UsrCodigo)", GxErrorMask.GX_NOMASK)
				};
			}
		}

		public void getResults( int cursor ,
														 IFieldGetter rslt ,
														 Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based. wasNull reports on the column fetched just
					// before it, so each call must follow its getter.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((string[]) buf[2])[0] = rslt.getString(2, 40);
						((string[]) buf[3])[0] = rslt.getString(3, 100);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull();
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						return;
					// Cursor 8 fills the buffers that pnuc179 names P00KF10.
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						return;
			}
		}

		public void setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			// Parameters are bound by position, in the order the SQL placeholders appear, with
			// parms cast to the types that ExecutePrivate passes.
			switch ( cursor )
			{
					case 1 :
						stmt.setParameter(1, (string)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						return;
					case 2 :
						stmt.setParameter(1, (long)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						return;
					case 3 :
						// Slot 0 is the null flag for PerCodigo: true binds SQL NULL as Decimal,
						// and false binds the value. For example, {false, 7, 12, 3} binds 7 to
						// PerCodigo, 12 to UsrCodigo and 3 to EmpCodigo.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.setParameter(1, (long)parms[1]);
						}
						stmt.setParameter(2, (long)parms[2]);
						stmt.setParameter(3, (long)parms[3]);
						return;
					case 4 :
						stmt.setParameter(1, (long)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						// Same null-flag rule, but the flag sits third because PerCodigo is the
						// third column of the insert.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.Decimal );
						}
						else
						{
							stmt.setParameter(3, (long)parms[3]);
						}
						return;
					case 5 :
						stmt.setParameter(1, (long)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						stmt.setParameter(3, (string)parms[2]);
						stmt.setParameter(4, (short)parms[3]);
						stmt.setParameter(5, (short)parms[4]);
						stmt.setParameter(6, (short)parms[5]);
						stmt.setParameter(7, (short)parms[6]);
						return;
					// The rights come first here because P00KF12 lists its SET values before the
					// key.
					case 6 :
						stmt.setParameter(1, (short)parms[0]);
						stmt.setParameter(2, (short)parms[1]);
						stmt.setParameter(3, (short)parms[2]);
						stmt.setParameter(4, (short)parms[3]);
						stmt.setParameter(5, (long)parms[4]);
						stmt.setParameter(6, (long)parms[5]);
						stmt.setParameter(7, (string)parms[6]);
						return;
					case 7 :
						stmt.setParameter(1, (long)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						stmt.setParameter(3, (string)parms[2]);
						stmt.setParameter(4, (short)parms[3]);
						stmt.setParameter(5, (short)parms[4]);
						stmt.setParameter(6, (short)parms[5]);
						stmt.setParameter(7, (short)parms[6]);
						return;
					case 8 :
						stmt.setParameter(1, (long)parms[0]);
						return;
					// Cursors 9 and 10 bind alike: the UsrWebSincronizar flag first, then
					// UsrCodigo.
					case 9 :
						stmt.setParameter(1, (bool)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						return;
					case 10 :
						stmt.setParameter(1, (bool)parms[0]);
						stmt.setParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
