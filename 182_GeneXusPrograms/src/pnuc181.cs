/*
 * Loads, creates, updates or deletes a user profile and its per-object permissions, chosen by the
 * Modo field of the SdtSDTPerUsuario passed in. "DSP" builds a tree of groups and system objects
 * from TNUC001/TNUC002 and flags the objects whose stored TNUC006 permissions match. "UPD" updates
 * the TNUC005 profile row, or inserts it with a new code, and then writes permissions for every
 * object in the tree. "DLT" removes the profile's TNUC006 rows and then its TNUC005 row. All
 * database work goes through pr_default, whose cursor numbers 0–7 follow the order in
 * pnuc181__default.getCursors, and cleanup commits the work.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pnuc181 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores. IsMain is
		/// true, so cleanup also closes the connections.
		/// </summary>
		public pnuc181( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain is
		/// false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pnuc181( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the fetch
		/// buffers. The SDT is copied back afterwards so the caller sees the groups filled by DSP
		/// and any profile code assigned on insert.
		/// </summary>
		public void execute( ref SdtSDTPerUsuario aP0_SDTPerUsuario )
		{
			this.AV10SDTPerUsuario = aP0_SDTPerUsuario;
			initialize();
			ExecutePrivate();
			aP0_SDTPerUsuario=this.AV10SDTPerUsuario;
		}

		public SdtSDTPerUsuario executeUdp( )
		{
			this.execute(ref aP0_SDTPerUsuario);
			return AV10SDTPerUsuario ;
		}

		public void executeSubmit( ref SdtSDTPerUsuario aP0_SDTPerUsuario )
		{
			this.AV10SDTPerUsuario = aP0_SDTPerUsuario;
			SubmitImpl();
			aP0_SDTPerUsuario=this.AV10SDTPerUsuario;
		}

		/// <summary>
		/// Any Modo other than DSP, UPD or DLT does no database work and goes straight to cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV10SDTPerUsuario.gxTpr_Modo, "DSP") == 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV10SDTPerUsuario.gxTpr_Modo, "UPD") == 0 )
			{
				// AV26GXLvl10 stays 0 only when the UPDATE matched no row (status 101). That case
				// falls through to the insert of a new profile below.
				AV26GXLvl10 = 0;
				n2273PerChaveSocio = false;
				/* Using cursor P00KM2 */
				pr_default.execute(0, new Object[] {n2273PerChaveSocio, AV10SDTPerUsuario.gxTpr_Perchavesocio, AV10SDTPerUsuario.gxTpr_Pernome, AV10SDTPerUsuario.gxTpr_Empruc, AV10SDTPerUsuario.gxTpr_Percodigo});
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV26GXLvl10 = 1;
				}
				pr_default.close(0);
				// Marks TNUC005 as changed for the smart cache, so cached reads of that table are
				// refreshed.
				pr_default.SmartCacheProvider.SetUpdated("TNUC005");
				if ( AV26GXLvl10 == 0 )
				{
					// pnuc095 is given the table name and company key, and returns the code for
					// the new profile in GXt_int1. That code is written back into the SDT, so both
					// S121 and the caller use it.
					GXt_int1 = 0;
					new pnuc095(context ).execute(  "TNUC005",  AV10SDTPerUsuario.gxTpr_Empruc, out  GXt_int1) ;
					AV10SDTPerUsuario.gxTpr_Percodigo = GXt_int1;
					A156EmpRuc = AV10SDTPerUsuario.gxTpr_Empruc;
					A8PerCodigo = AV10SDTPerUsuario.gxTpr_Percodigo;
					A9PerNome = AV10SDTPerUsuario.gxTpr_Pernome;
					// New profiles are always inserted with PerWebSincronizar false.
					A999PerWebSincronizar = false;
					A2273PerChaveSocio = AV10SDTPerUsuario.gxTpr_Perchavesocio;
					n2273PerChaveSocio = false;
					/* Using cursor P00KM3 */
					pr_default.execute(1, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar, n2273PerChaveSocio, A2273PerChaveSocio});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("TNUC005");
					// A status of 1 from the insert is treated as a failure. It sets Gx_err to 1
					// with the GXM_noupdate message; any other status clears the error.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage("GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Permissions are written after the profile row, so they always use the final
				// PerCodigo, including a newly assigned one.
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			else if ( StringUtil.StrCmp(AV10SDTPerUsuario.gxTpr_Modo, "DLT") == 0 )
			{
				// Deletion is driven from inside the object loop of S121. A tree with no objects
				// therefore deletes nothing.
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Builds the group/object tree with a control break over P00KM4, which is ordered by
		/// module description and object id. Consecutive rows with the same SisObjGrupo form one
		/// group. A repeated group value that is not adjacent starts a new group entry, so groups
		/// 1,1,2,1 give three entries: [1 with two rows], [2], [1].
		/// </summary>
		private void S111( )
		{
			returnInSub = false;
			/* Using cursor P00KM4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				BRKKM4 = false;
				A1400SisObjAdcDescricao = P00KM4_A1400SisObjAdcDescricao[0];
				n1400SisObjAdcDescricao = P00KM4_n1400SisObjAdcDescricao[0];
				A14SisObjNome = P00KM4_A14SisObjNome[0];
				A13SisObjDescricao = P00KM4_A13SisObjDescricao[0];
				A1401SisObjGrupo = P00KM4_A1401SisObjGrupo[0];
				n1401SisObjGrupo = P00KM4_n1401SisObjGrupo[0];
				// A new group object is created for each break, so each entry in Gruposcollection
				// is a distinct instance.
				AV13SDTPerUsuario_Grupos = new SdtSDTPerUsuario_Grupos(context);
				AV13SDTPerUsuario_Grupos.gxTpr_Sisobjgrupo = A1401SisObjGrupo;
				// Reads rows until the group number changes. BRKKM4 set to true records that the
				// cursor has already advanced, so the outer loop does not skip a row.
				while ( (pr_default.getStatus(2) != 101) && ( P00KM4_A1401SisObjGrupo[0] == A1401SisObjGrupo ) )
				{
					BRKKM4 = false;
					A1400SisObjAdcDescricao = P00KM4_A1400SisObjAdcDescricao[0];
					n1400SisObjAdcDescricao = P00KM4_n1400SisObjAdcDescricao[0];
					A14SisObjNome = P00KM4_A14SisObjNome[0];
					A13SisObjDescricao = P00KM4_A13SisObjDescricao[0];
					// An object with a non-blank additional description gets an extra "C" entry
					// using that description, ahead of its "M" entry. Each row therefore adds one
					// or two objects.
					if ( ! string.IsNullOrEmpty(StringUtil.RTrim( A1400SisObjAdcDescricao)) )
					{
						AV12SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
						AV12SDTPerUsuario_Objetos.gxTpr_Sisobjnome = A14SisObjNome;
						AV12SDTPerUsuario_Objetos.gxTpr_Sisobjdescricao = A1400SisObjAdcDescricao;
						AV12SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso = "C";
						AV13SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Add(AV12SDTPerUsuario_Objetos, 0);
					}
					AV12SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
					AV12SDTPerUsuario_Objetos.gxTpr_Sisobjnome = A14SisObjNome;
					AV12SDTPerUsuario_Objetos.gxTpr_Sisobjdescricao = A13SisObjDescricao;
					AV12SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso = "M";
					AV13SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Add(AV12SDTPerUsuario_Objetos, 0);
					BRKKM4 = true;
					pr_default.readNext(2);
				}
				AV10SDTPerUsuario.gxTpr_Gruposcollection.Add(AV13SDTPerUsuario_Grupos, 0);
				if ( ! BRKKM4 )
				{
					BRKKM4 = true;
					pr_default.readNext(2);
				}
			}
			pr_default.close(2);
			// A PerCodigo of 0 means no stored profile, so only the bare tree is returned, with no
			// Acessodoperfil flags set.
			if ( AV10SDTPerUsuario.gxTpr_Percodigo != 0 )
			{
				/* Using cursor P00KM5 */
				pr_default.execute(3, new Object[] {AV10SDTPerUsuario.gxTpr_Empruc, AV10SDTPerUsuario.gxTpr_Percodigo});
				// P00KM5 returns one row per stored permission of the profile. Each row is checked
				// against every object in the tree, so the cost is rows × objects.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A156EmpRuc = P00KM5_A156EmpRuc[0];
					A8PerCodigo = P00KM5_A8PerCodigo[0];
					A9PerNome = P00KM5_A9PerNome[0];
					A10PerConsultar = P00KM5_A10PerConsultar[0];
					A11PerExcluir = P00KM5_A11PerExcluir[0];
					A12PerIncluir = P00KM5_A12PerIncluir[0];
					A7PerAlterar = P00KM5_A7PerAlterar[0];
					A14SisObjNome = P00KM5_A14SisObjNome[0];
					A9PerNome = P00KM5_A9PerNome[0];
					// The stored profile name overwrites whatever name the caller sent.
					AV10SDTPerUsuario.gxTpr_Pernome = A9PerNome;
					AV30GXV1 = 1;
					while ( AV30GXV1 <= AV10SDTPerUsuario.gxTpr_Gruposcollection.Count )
					{
						AV13SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV10SDTPerUsuario.gxTpr_Gruposcollection.Item(AV30GXV1));
						AV31GXV2 = 1;
						while ( AV31GXV2 <= AV13SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
						{
							AV12SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV13SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV31GXV2));
							// The expected flags come from the entry type: "M" expects all four
							// flags set to 1, and "C" expects only consult set to 1.
							if ( StringUtil.StrCmp(AV12SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, "M") == 0 )
							{
								AV22PerAlterar = 1;
								AV23PerIncluir = 1;
								AV24PerExcluir = 1;
								AV25PerConsultar = 1;
							}
							else
							{
								AV22PerAlterar = 0;
								AV23PerIncluir = 0;
								AV24PerExcluir = 0;
								AV25PerConsultar = 1;
							}
							// An entry is flagged when its name matches and the stored flags equal
							// the expected ones, or when its name matches and the stored row
							// grants all four flags. A full-access row 1,1,1,1 therefore flags
							// both the "M" and "C" entries of that object. A row 0,0,0,1 flags
							// only the "C" entry.
							if ( StringUtil.StrCmp(AV12SDTPerUsuario_Objetos.gxTpr_Sisobjnome, A14SisObjNome) != 0 || A7PerAlterar != AV22PerAlterar || A12PerIncluir != AV23PerIncluir || A11PerExcluir != AV24PerExcluir || A10PerConsultar != AV25PerConsultar )
							{
								if ( StringUtil.StrCmp(AV12SDTPerUsuario_Objetos.gxTpr_Sisobjnome, A14SisObjNome) == 0 && A7PerAlterar == 1 && A12PerIncluir == 1 && A11PerExcluir == 1 && A10PerConsultar == 1 )
								{
									AV12SDTPerUsuario_Objetos.gxTpr_Acessodoperfil = true;
								}
							}
							else
							{
								AV12SDTPerUsuario_Objetos.gxTpr_Acessodoperfil = true;
							}
							AV31GXV2 = (int)(AV31GXV2+1);
						}
						AV30GXV1 = (int)(AV30GXV1+1);
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
		}

		/// <summary>
		/// Writes or deletes permissions for each object in the tree, depending on Modo.
		/// ExecutePrivate calls it only for UPD and DLT.
		/// </summary>
		private void S121( )
		{
			/* 'GUARDARDATOS' Routine */
			returnInSub = false;
			AV32GXV3 = 1;
			while ( AV32GXV3 <= AV10SDTPerUsuario.gxTpr_Gruposcollection.Count )
			{
				AV13SDTPerUsuario_Grupos = ((SdtSDTPerUsuario_Grupos)AV10SDTPerUsuario.gxTpr_Gruposcollection.Item(AV32GXV3));
				AV33GXV4 = 1;
				while ( AV33GXV4 <= AV13SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Count )
				{
					AV12SDTPerUsuario_Objetos = ((SdtSDTPerUsuario_Grupos_Objetos)AV13SDTPerUsuario_Grupos.gxTpr_Objetoscollection.Item(AV33GXV4));
					if ( StringUtil.StrCmp(AV10SDTPerUsuario.gxTpr_Modo, "UPD") == 0 )
					{
						// Uses the same type-to-flags rule as S111, so a tree that was read and
						// then saved again rebuilds the same flag values.
						if ( StringUtil.StrCmp(AV12SDTPerUsuario_Objetos.gxTpr_Sisobjtpoacesso, "M") == 0 )
						{
							AV22PerAlterar = 1;
							AV23PerIncluir = 1;
							AV24PerExcluir = 1;
							AV25PerConsultar = 1;
						}
						else
						{
							AV22PerAlterar = 0;
							AV23PerIncluir = 0;
							AV24PerExcluir = 0;
							AV25PerConsultar = 1;
						}
						if ( AV12SDTPerUsuario_Objetos.gxTpr_Acessodoperfil )
						{
							// Flagged entries go to pnuc015 rather than a direct insert. Its
							// arguments order the flags as Incluir, Excluir, Alterar, Consultar,
							// which differs from the P00KM6 order.
							new pnuc015(context ).execute(  AV10SDTPerUsuario.gxTpr_Empruc,  AV10SDTPerUsuario.gxTpr_Percodigo,  AV12SDTPerUsuario_Objetos.gxTpr_Sisobjnome,  AV23PerIncluir,  AV24PerExcluir,  AV22PerAlterar,  AV25PerConsultar) ;
						}
						else
						{
							/* Using cursor P00KM6 */
							pr_default.execute(4, new Object[] {AV10SDTPerUsuario.gxTpr_Empruc, AV12SDTPerUsuario_Objetos.gxTpr_Sisobjnome, AV10SDTPerUsuario.gxTpr_Percodigo, AV22PerAlterar, AV23PerIncluir, AV24PerExcluir, AV25PerConsultar});
							pr_default.close(4);
							pr_default.SmartCacheProvider.SetUpdated("TNUC006");
						}
					}
					else if ( StringUtil.StrCmp(AV10SDTPerUsuario.gxTpr_Modo, "DLT") == 0 )
					{
						/* Using cursor P00KM7 */
						pr_default.execute(5, new Object[] {AV10SDTPerUsuario.gxTpr_Empruc, AV10SDTPerUsuario.gxTpr_Percodigo});
						while ( (pr_default.getStatus(5) != 101) )
						{
							A8PerCodigo = P00KM7_A8PerCodigo[0];
							A156EmpRuc = P00KM7_A156EmpRuc[0];
							/* Using cursor P00KM8 */
							pr_default.execute(6, new Object[] {A156EmpRuc, A8PerCodigo});
							pr_default.close(6);
							pr_default.SmartCacheProvider.SetUpdated("TNUC006");
							/* Using cursor P00KM9 */
							pr_default.execute(7, new Object[] {A156EmpRuc, A8PerCodigo});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("TNUC005");
							// Only the single locked row is processed, so the loop body runs at
							// most once per object.
							break;
						}
						pr_default.close(5);
					}
					AV33GXV4 = (int)(AV33GXV4+1);
				}
				AV32GXV3 = (int)(AV32GXV3+1);
			}
		}

		/// <summary>
		/// Commits all work from this run through pr_default, then closes the cursors. Connections
		/// are closed only when the procedure owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc181", pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The one-element arrays are the fetch buffers that getResults fills for the current row.
		/// DataStoreProvider receives one buffer list per cursor, in the same index order as
		/// getCursors, with empty lists for the update cursors.
		/// </summary>
		public override void initialize( )
		{
			A2273PerChaveSocio = "";
			A9PerNome = "";
			A156EmpRuc = "";
			Gx_emsg = "";
			P00KM4_A1400SisObjAdcDescricao = new string[] {""} ;
			P00KM4_n1400SisObjAdcDescricao = new bool[] {false} ;
			P00KM4_A14SisObjNome = new string[] {""} ;
			P00KM4_A13SisObjDescricao = new string[] {""} ;
			P00KM4_A1401SisObjGrupo = new short[1] ;
			P00KM4_n1401SisObjGrupo = new bool[] {false} ;
			A1400SisObjAdcDescricao = "";
			A14SisObjNome = "";
			A13SisObjDescricao = "";
			AV13SDTPerUsuario_Grupos = new SdtSDTPerUsuario_Grupos(context);
			AV12SDTPerUsuario_Objetos = new SdtSDTPerUsuario_Grupos_Objetos(context);
			P00KM5_A156EmpRuc = new string[] {""} ;
			P00KM5_A8PerCodigo = new long[1] ;
			P00KM5_A9PerNome = new string[] {""} ;
			P00KM5_A10PerConsultar = new short[1] ;
			P00KM5_A11PerExcluir = new short[1] ;
			P00KM5_A12PerIncluir = new short[1] ;
			P00KM5_A7PerAlterar = new short[1] ;
			P00KM5_A14SisObjNome = new string[] {""} ;
			P00KM7_A8PerCodigo = new long[1] ;
			P00KM7_A156EmpRuc = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new pnuc181__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00KM4_A1400SisObjAdcDescricao, P00KM4_n1400SisObjAdcDescricao, P00KM4_A14SisObjNome, P00KM4_A13SisObjDescricao, P00KM4_A1401SisObjGrupo, P00KM4_n1401SisObjGrupo
					}
					, new Object[] {
					P00KM5_A156EmpRuc, P00KM5_A8PerCodigo, P00KM5_A9PerNome, P00KM5_A10PerConsultar, P00KM5_A11PerExcluir, P00KM5_A12PerIncluir, P00KM5_A7PerAlterar, P00KM5_A14SisObjNome
					}
					, new Object[] {
					}
					, new Object[] {
					P00KM7_A8PerCodigo, P00KM7_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Set to 1 when P00KM2 updated an existing profile; while it is 0, an insert follows.
		/// </summary>
		private short AV26GXLvl10 ;
		private short A1401SisObjGrupo ;
		private short A10PerConsultar ;
		private short A11PerExcluir ;
		private short A12PerIncluir ;
		private short A7PerAlterar ;
		private short AV22PerAlterar ;
		private short AV23PerIncluir ;
		private short AV24PerExcluir ;
		private short AV25PerConsultar ;
		private int GX_INS118 ;
		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private int AV32GXV3 ;
		private int AV33GXV4 ;
		private long GXt_int1 ;
		private long A8PerCodigo ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private bool returnInSub ;
		private bool n2273PerChaveSocio ;
		private bool A999PerWebSincronizar ;
		/// <summary>
		/// Control-break marker in S111: true when the inner loop has already read past the current
		/// row.
		/// </summary>
		private bool BRKKM4 ;
		private bool n1400SisObjAdcDescricao ;
		private bool n1401SisObjGrupo ;
		private string A2273PerChaveSocio ;
		private string A9PerNome ;
		private string A1400SisObjAdcDescricao ;
		private string A14SisObjNome ;
		private string A13SisObjDescricao ;
		private IGxDataStore dsDefault ;
		private SdtSDTPerUsuario aP0_SDTPerUsuario ;
		private IDataStoreProvider pr_default ;
		private string[] P00KM4_A1400SisObjAdcDescricao ;
		private bool[] P00KM4_n1400SisObjAdcDescricao ;
		private string[] P00KM4_A14SisObjNome ;
		private string[] P00KM4_A13SisObjDescricao ;
		private short[] P00KM4_A1401SisObjGrupo ;
		private bool[] P00KM4_n1401SisObjGrupo ;
		private string[] P00KM5_A156EmpRuc ;
		private long[] P00KM5_A8PerCodigo ;
		private string[] P00KM5_A9PerNome ;
		private short[] P00KM5_A10PerConsultar ;
		private short[] P00KM5_A11PerExcluir ;
		private short[] P00KM5_A12PerIncluir ;
		private short[] P00KM5_A7PerAlterar ;
		private string[] P00KM5_A14SisObjNome ;
		private long[] P00KM7_A8PerCodigo ;
		private string[] P00KM7_A156EmpRuc ;
		private SdtSDTPerUsuario AV10SDTPerUsuario ;
		private SdtSDTPerUsuario_Grupos AV13SDTPerUsuario_Grupos ;
		private SdtSDTPerUsuario_Grupos_Objetos AV12SDTPerUsuario_Objetos ;
	}

	/// <summary>
	/// Holds the SQL and parameter definitions for the cursors of pnuc181. The position of each
	/// entry in getCursors is the number passed to pr_default.execute, getStatus and close.
	/// </summary>
	public class pnuc181__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and then shared by all instances through the null
		/// check.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00KM2;
				// The parameter order must match the value arrays passed to pr_default.execute.
				// PerChaveSocio is Nullable, which is why its null flag is sent ahead of it.
				prmP00KM2 = new Object[] {
				new ParDef("@PerChaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@PerNome",GXType.NChar,50,0) ,
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,10,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM3;
				prmP00KM3 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,10,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0) ,
				new ParDef("@PerNome",GXType.NChar,50,0) ,
				new ParDef("@PerWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@PerChaveSocio",GXType.NVarChar,40,0){Nullable=true}
				};
				Object[] prmP00KM4;
				prmP00KM4 = new Object[] {
				};
				Object[] prmP00KM5;
				prmP00KM5 = new Object[] {
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,10,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM6;
				prmP00KM6 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,10,0) ,
				new ParDef("@SisObjNome",GXType.NChar,10,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0) ,
				new ParDef("@PerAlterar",GXType.Int16,1,0) ,
				new ParDef("@PerIncluir",GXType.Int16,1,0) ,
				new ParDef("@PerExcluir",GXType.Int16,1,0) ,
				new ParDef("@PerConsultar",GXType.Int16,1,0)
				};
				Object[] prmP00KM7;
				prmP00KM7 = new Object[] {
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,10,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM8;
				prmP00KM8 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,10,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM9;
				prmP00KM9 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,10,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0)
				};
				 // The SELECT definitions pass a fetch size, which is 1 for P00KM7, and P00KM7 is
				 // also defined for update with UPDLOCK. The UPDATE, INSERT and DELETE definitions
				 // take only SQL, an error mask and parameters.
				 def = new CursorDef[] {
					new CursorDef("P00KM2", "UPDATE [TNUC005] SET [PerChaveSocio]=@PerChaveSocio, [PerNome]=@PerNome  WHERE [EmpRuc] = @AV10SDTPerUsuario__Empruc AND [PerCodigo] = @AV10SDTPerUsuario__Percodigo", GxErrorMask.GX_NOMASK,prmP00KM2)
					,new CursorDef("P00KM3", "INSERT INTO [TNUC005]([EmpRuc], [PerCodigo], [PerNome], [PerWebSincronizar], [PerChaveSocio]) VALUES(@EmpRuc, @PerCodigo, @PerNome, @PerWebSincronizar, @PerChaveSocio)", GxErrorMask.GX_NOMASK,prmP00KM3)
					,new CursorDef("P00KM4", "SELECT T1.[SisObjAdcDescricao], T1.[SisObjNome], T1.[SisObjDescricao], T1.[SisObjGrupo] FROM ([TNUC001] T1 INNER JOIN [TNUC002] T2 ON T2.[SisModNome] = T1.[SisModNome]) WHERE T1.[SisObjTpoOrigem] = ( 'F') ORDER BY T2.[SisModDescricao], T1.[SisObjIDReg] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00KM4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00KM5", "SELECT T1.[EmpRuc], T1.[PerCodigo], T1.[PerNome], T2.[PerConsultar], T2.[PerExcluir], T2.[PerIncluir], T2.[PerAlterar], T2.[SisObjNome] FROM ([TNUC005] T1 INNER JOIN [TNUC006] T2 ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[EmpRuc] = ( @AV10SDTPerUsuario__Empruc) AND T1.[PerCodigo] = @AV10SDTPerUsuario__Percodigo ORDER BY T1.[EmpRuc], T1.[PerCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00KM5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00KM6", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00KM6)
					,new CursorDef("P00KM7", "SELECT [PerCodigo], [EmpRuc] FROM [TNUC005] WITH (UPDLOCK) WHERE [EmpRuc] = ( @AV10SDTPerUsuario__Empruc) AND [PerCodigo] = @AV10SDTPerUsuario__Percodigo ORDER BY [EmpRuc], [PerCodigo]  OPTION (OPTIMIZE FOR (@AV10SDTPerUsuario__Empruc  UNKNOWN))",true, GxErrorMask.GX_NOMASK, false, this,prmP00KM7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00KM8", "DELETE FROM [TNUC006]  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK,prmP00KM8)
					,new CursorDef("P00KM9", "DELETE FROM [TNUC005]  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK,prmP00KM9)
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer, using 1-based column numbers. Only
		/// the SELECT cursors 2, 3 and 5 have cases. String reads use the column widths, such as 10
		/// for object names and 50 for descriptions.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// The wasNull results for columns 1 and 4 fill the null flags for the additional
				// description and the group number.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 10);
					((string[]) buf[3])[0] = rslt.getString(3, 50);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((string[]) buf[7])[0] = rslt.getString(8, 10);
					return;
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					return;
			}
		}

	}

}
