/*
 * Migrates a list of users into the database for one installation. It filters the input
 * collection, then inserts the users, their company links and their object permissions, and
 * commits once at the end. The execute entry points copy the arguments into fields; ExecutePrivate
 * then checks each item by e-mail through S111, removing or flagging items, and runs S121 → S131.
 * For every remaining item S131 calls S141 (new user row, only when Isatualizar is set), S151
 * (TNUC002Empresas rows) and S161 (TNUC004 rows). S151 and S161 translate company codes through
 * S183 and find user codes through S173, passing results in shared fields such as AV19UsrCodigo
 * and AV23EmpCodigo.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public class pmig044 : GXProcedure
	{
		/// <summary>
		/// Standalone construction: builds its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections when the run ends.
		/// </summary>
		public pmig044( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested construction: reuses the caller's context and its data stores, and IsMain = false
		/// leaves the connections open for the caller after cleanup.
		/// </summary>
		public pmig044( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the inputs into fields and resets every output, then runs the procedure. It
		/// copies the fields back, so the caller receives the collection with removed items and
		/// updated Isatualizar/Usrcodigo values, the migrated count and the error state.
		/// </summary>
		public void execute( ref SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ,
								Guid aP1_InsId ,
								string aP2_RUC ,
								out long aP3_countMig ,
								out bool aP4_isError ,
								out string aP5_ErrorDsc ,
								out bool aP6_isReturn )
		{
			this.AV17SDTMigracionUsuarios = aP0_SDTMigracionUsuarios;
			this.AV22InsId = aP1_InsId;
			this.AV28RUC = aP2_RUC;
			this.AV15countMig = 0 ;
			this.AV11isError = false ;
			this.AV12ErrorDsc = "" ;
			this.AV16isReturn = false ;
			initialize();
			ExecutePrivate();
			aP0_SDTMigracionUsuarios=this.AV17SDTMigracionUsuarios;
			aP3_countMig=this.AV15countMig;
			aP4_isError=this.AV11isError;
			aP5_ErrorDsc=this.AV12ErrorDsc;
			aP6_isReturn=this.AV16isReturn;
		}

		/// <summary>
		/// Same as execute but without the isReturn out parameter. That value is written to the
		/// aP6_isReturn field and also returned, since the call stores the same result in
		/// AV16isReturn.
		/// </summary>
		public bool executeUdp( ref SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ,
								Guid aP1_InsId ,
								string aP2_RUC ,
								out long aP3_countMig ,
								out bool aP4_isError ,
								out string aP5_ErrorDsc )
		{
			execute(ref aP0_SDTMigracionUsuarios, aP1_InsId, aP2_RUC, out aP3_countMig, out aP4_isError, out aP5_ErrorDsc, out aP6_isReturn);
			return AV16isReturn ;
		}

		/// <summary>
		/// Sets up the same fields as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly, then copies the output fields back.
		/// </summary>
		public void executeSubmit( ref SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ,
								Guid aP1_InsId ,
								string aP2_RUC ,
								out long aP3_countMig ,
								out bool aP4_isError ,
								out string aP5_ErrorDsc ,
								out bool aP6_isReturn )
		{
			this.AV17SDTMigracionUsuarios = aP0_SDTMigracionUsuarios;
			this.AV22InsId = aP1_InsId;
			this.AV28RUC = aP2_RUC;
			this.AV15countMig = 0 ;
			this.AV11isError = false ;
			this.AV12ErrorDsc = "" ;
			this.AV16isReturn = false ;
			SubmitImpl();
			aP0_SDTMigracionUsuarios=this.AV17SDTMigracionUsuarios;
			aP3_countMig=this.AV15countMig;
			aP4_isError=this.AV11isError;
			aP5_ErrorDsc=this.AV12ErrorDsc;
			aP6_isReturn=this.AV16isReturn;
		}

		/// <summary>
		/// Runs in two phases: validation filters the user collection in place, and insertion
		/// writes all remaining items in one retried unit of work.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV15countMig = 0 ;
			AV16isReturn = false ;
			AV25UsrIdInHouseOrigem = Guid.Empty;
			AV27isDuplicado = false ;
			// One-based index, because the collection's Item accessor is read from 1 to Count.
			AV31GXV1 = 1;
			while ( AV31GXV1 <= AV17SDTMigracionUsuarios.gxTpr_Usuarios.Count )
			{
				AV18item = ((SdtSDTMigracionUsuarios_UsuariosItem)AV17SDTMigracionUsuarios.gxTpr_Usuarios.Item(AV31GXV1));
				// First check runs with AV25UsrIdInHouseOrigem empty, because S111 resets it to
				// Guid.Empty on every exit.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// A user with this e-mail already exists, so the check is repeated with the origin
				// set to this installation's id to tell the two cases apart.
				if ( AV21isJaExiste )
				{
					AV25UsrIdInHouseOrigem = AV22InsId;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					if ( AV21isJaExiste )
					{
						// The existing user also matches this installation, so no new TNUC002 row
						// is inserted. The item stays in the list, so its company and object rows
						// are still written in S131.
						AV18item.gxTpr_Isatualizar = false;
					}
					else
					{
						// The e-mail exists but does not match this installation, so the item is
						// dropped. Example: with [A,B,C] and B removed at index 2, the index drops
						// to 1 and the +1 below brings it back to 2, which now holds C, so no item
						// is skipped.
						AV17SDTMigracionUsuarios.gxTpr_Usuarios.RemoveItem(AV17SDTMigracionUsuarios.gxTpr_Usuarios.IndexOf(AV18item));
						AV31GXV1 = (int)(AV31GXV1-1);
					}
				}
				AV31GXV1 = (int)(AV31GXV1+1);
			}
			// Attempt counter for the insert phase; reset once before the first try.
			AV13tentativas = (short)(0);
			retryS121:
			try
			{
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch(Exception e)
			{
				// Undoes every insert done so far in this attempt, so a retry starts again from
				// the first item of the collection.
				context.RollbackDataStores("pmig044",pr_default);
				if ( AV13tentativas >= 3 )
				{
					AV10ExceptionErrorDsc = e.ToString();
					AV11isError = true;
					AV12ErrorDsc = AV10ExceptionErrorDsc;
					// Passes the full exception text and the program name to plog001 before ending
					// the run with isError set.
					new plog001(context ).execute(  0, "", 0, 0, "", 0, 0, 45, 0, AV10ExceptionErrorDsc, AV32Pgmname, 1) ;
					cleanup();
					return;
				}
				else
				{
					AV13tentativas = (short)(AV13tentativas+1);
					// Pauses through GXUtil.Sleep(1) before the next attempt.
					AV14slp = GXUtil.Sleep( 1);
					// The retry runs S121 inside the try again, so after three retries the next
					// exception is logged and reported as the error above.
					goto retryS121;
				}
			}
			// Normal end: cleanup commits all inserts made by S121 in one go.
			cleanup();
		}

		/// <summary>
		/// Sets AV21isJaExiste when cursor 0 returns any row for the item's e-mail and the current
		/// AV25UsrIdInHouseOrigem. The two are passed through dynParam, so the cursor's condition
		/// depends on those values.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDACAO' Routine */
			returnInSub = false;
			AV21isJaExiste = false;
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV25UsrIdInHouseOrigem ,
			                                     A2184UsrIdInHouseOrigem ,
			                                     AV18item.gxTpr_Usremail ,
			                                     A486UsrEmail } ,
			                                     new int[]{
			                                     10
			                                     }
			});
			/* Using cursor P01FE2 */
			pr_default.execute(0, new Object[] {AV18item.gxTpr_Usremail, AV25UsrIdInHouseOrigem});
			// Status 101 ends the fetch loop; the loop breaks after the first row, so only whether
			// a row exists matters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2184UsrIdInHouseOrigem = P01FE2_A2184UsrIdInHouseOrigem[0];
				n2184UsrIdInHouseOrigem = P01FE2_n2184UsrIdInHouseOrigem[0];
				A486UsrEmail = P01FE2_A486UsrEmail[0];
				A491UsrCodigo = P01FE2_A491UsrCodigo[0];
				AV21isJaExiste = true;
				if (true) break;
			}
			pr_default.close(0);
			// Reset here so every later call starts with an empty origin unless the caller sets it
			// again.
			AV25UsrIdInHouseOrigem = Guid.Empty;
		}

		/// <summary>
		/// Wraps S131 so that ExecutePrivate can retry the whole insert phase with one call.
		/// </summary>
		protected void S121( )
		{
			/* 'INSERIR' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'INSERE.REGISTRO' */
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Walks every item left after validation, in collection order. countMig grows by one per
		/// item after its user, company and object inserts, including items flagged Isatualizar =
		/// false.
		/// </summary>
		protected void S131( )
		{
			/* 'INSERE.REGISTRO' Routine */
			returnInSub = false;
			/* Start For Each Line */
			foreach (SdtSDTMigracionUsuarios_UsuariosItem gxTv_SdtSDTMigracionUsuarios_Usuarios_item_Item in AV17SDTMigracionUsuarios.gxTpr_Usuarios)
			{
				AV18item = gxTv_SdtSDTMigracionUsuarios_Usuarios_item_Item;
				// Only items still flagged Isatualizar get a new user row; for the others S173
				// later finds the existing user's code by e-mail.
				if ( AV18item.gxTpr_Isatualizar )
				{
					S141 ();
					if (returnInSub) return;
				}
				/* Execute user subroutine: 'INSERE.USUARIOS' */
				S151 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'INSERE.OBJETOS' */
				S161 ();
				if (returnInSub) return;
				AV15countMig = (long)(AV15countMig+1);
			}
		}

		/// <summary>
		/// Inserts one TNUC002Empresas row per company of the current item, linking the user code
		/// to the company code in the target database and the item's profile code.
		/// </summary>
		protected void S151( )
		{
			/* 'INSERE.USUARIOS' Routine */
			returnInSub = false;
			/* Start For Each Line */
			foreach (SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem gxTv_SdtSDTMigracionUsuarios_Usuarios_item_Empresa_item_Item in AV18item.gxTpr_Empresa)
			{
				AV24empItem = gxTv_SdtSDTMigracionUsuarios_Usuarios_item_Empresa_item_Item;
				// S173 looks up by e-mail. When no row matches it leaves AV19UsrCodigo unchanged,
				// so the code from S141 or an earlier lookup is used.
				AV30usrEmail = AV18item.gxTpr_Usremail;
				/* Execute user subroutine: 'LOOK.FOR.USUARIOS.BY.EMAIL' */
				S173 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				A491UsrCodigo = AV19UsrCodigo;
				AV26InHouseEmpCodigo = AV24empItem.gxTpr_Empcodigo;
				/* Execute user subroutine: 'LOOK.FOR.EMPRESA.BY.EMPCODIGO' */
				S183 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				// Companies with no migration mapping for this installation are skipped without an
				// error, and no row is written for them.
				if ( ! AV37isEmpEncontrada )
				{
					continue;
				}
				A1EmpCodigo = AV23EmpCodigo;
				// PerCodigo is marked non-null, so the item's value is always stored even when it
				// is zero.
				A8PerCodigo = AV24empItem.gxTpr_Percodigo;
				n8PerCodigo = false;
				/*
					INSERT RECORD ON TABLE TNUC002EMPRESAS

				*/
				/* Using cursor P01FE4 */
				pr_default.execute(1, new Object[] {A491UsrCodigo, A1EmpCodigo, n8PerCodigo, A8PerCodigo});
				pr_default.close(1);
				// Flags TNUC002Empresas as updated in the provider's SmartCacheProvider after the
				// insert.
				pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas");
				// Status 1 records the GXM_noupdate message in Gx_err/Gx_emsg, but the loop goes
				// on to the next company.
				if ( (pr_default.getStatus(1) == 1) )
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
		}

		/// <summary>
		/// Inserts one TNUC004 row per object of the current item: company, user code, object name
		/// and its four permission flags.
		/// </summary>
		protected void S161( )
		{
			/* 'INSERE.OBJETOS' Routine */
			returnInSub = false;
			/* Start For Each Line */
			foreach (SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem gxTv_SdtSDTMigracionUsuarios_Usuarios_item_Objetos_item_Item in AV18item.gxTpr_Objetos)
			{
				AV20objItem = gxTv_SdtSDTMigracionUsuarios_Usuarios_item_Objetos_item_Item;
				// The company is resolved before the user here, the reverse of S151. Unmapped
				// companies are skipped before any user lookup is made.
				AV26InHouseEmpCodigo = AV20objItem.gxTpr_Empcodigo;
				/* Execute user subroutine: 'LOOK.FOR.EMPRESA.BY.EMPCODIGO' */
				S183 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				if ( ! AV37isEmpEncontrada )
				{
					continue;
				}
				A1EmpCodigo = AV23EmpCodigo;
				AV30usrEmail = AV18item.gxTpr_Usremail;
				/* Execute user subroutine: 'LOOK.FOR.USUARIOS.BY.EMAIL' */
				S173 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				A491UsrCodigo = AV19UsrCodigo;
				A14SisObjNome = AV20objItem.gxTpr_Sisobjnome;
				A3ObjUsrAlterar = AV20objItem.gxTpr_Objusralterar;
				A5ObjUsrExcluir = AV20objItem.gxTpr_Objusrexcluir;
				A6ObjUsrIncluir = AV20objItem.gxTpr_Objusrincluir;
				A4ObjUsrConsultar = AV20objItem.gxTpr_Objusrconsultar;
				/*
					INSERT RECORD ON TABLE TNUC004

				*/
				/* Using cursor P01FE6 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A491UsrCodigo, A14SisObjNome, A3ObjUsrAlterar, A5ObjUsrExcluir, A6ObjUsrIncluir, A4ObjUsrConsultar});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC004");
				if ( (pr_default.getStatus(2) == 1) )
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
		}

		/// <summary>
		/// Translates the in-house company code AV26InHouseEmpCodigo into the target code
		/// AV23EmpCodigo, reading cursor 3 with this installation's id. AV37isEmpEncontrada tells
		/// callers whether a mapping row was found; AV23EmpCodigo keeps its old value when none
		/// was.
		/// </summary>
		protected void S183( )
		{
			/* 'LOOK.FOR.EMPRESA.BY.EMPCODIGO' Routine */
			returnInSub = false;
			AV37isEmpEncontrada = false;
			/* Using cursor P01FE5 */
			pr_default.execute(3, new Object[] {AV22InsId, AV26InHouseEmpCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1879MigSec = P01FE5_A1879MigSec[0];
				A1886MigEmpCodigoInHouse = P01FE5_A1886MigEmpCodigoInHouse[0];
				A1880MigInsId = P01FE5_A1880MigInsId[0];
				n1880MigInsId = P01FE5_n1880MigInsId[0];
				A1894MigEmpCodigoNube = P01FE5_A1894MigEmpCodigoNube[0];
				n1894MigEmpCodigoNube = P01FE5_n1894MigEmpCodigoNube[0];
				A1880MigInsId = P01FE5_A1880MigInsId[0];
				n1880MigInsId = P01FE5_n1880MigInsId[0];
				AV23EmpCodigo = A1894MigEmpCodigoNube;
				AV37isEmpEncontrada = true;
				if (true) break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Gets a user code from pnuc019 for "TNUC002", writes it back into the item, and inserts
		/// the user row with fields copied from the item. Origin is set to InsId, and the corporate
		/// and web flags are false.
		/// </summary>
		protected void S141( )
		{
			/* 'INSERE.USUARIOS' Routine */
			returnInSub = false;
			GXt_int1 = (long)(AV19UsrCodigo);
			new pnuc019(context ).execute(  "TNUC002", out  GXt_int1) ;
			AV19UsrCodigo = (long)(GXt_int1);
			// Storing the new code in the item also returns it to the caller through the ref
			// collection.
			AV18item.gxTpr_Usrcodigo = AV19UsrCodigo;
			A491UsrCodigo = AV18item.gxTpr_Usrcodigo;
			A486UsrEmail = AV18item.gxTpr_Usremail;
			A25UsrSenha = AV18item.gxTpr_Usrsenha;
			A24UsrNome = AV18item.gxTpr_Usrnome;
			A18UsrAtivo = AV18item.gxTpr_Usrativo;
			A19UsrAutenticacao = AV18item.gxTpr_Usrautenticacao;
			A1404UsrTipo = AV18item.gxTpr_Usrtipo;
			A1405UsrChaveParceiro = AV18item.gxTpr_Usrchaveparceiro;
			n1405UsrChaveParceiro = false;
			A1711UsrSal = AV18item.gxTpr_Usrsal;
			n1711UsrSal = false;
			A2096UsrEmailConfirmado = AV18item.gxTpr_Usremailconfirmado;
			n2096UsrEmailConfirmado = false;
			A2097UsrEmailConfirmadoData = AV18item.gxTpr_Usremailconfirmadodata;
			n2097UsrEmailConfirmadoData = false;
			A2098UsrEmailLimiteLogin = AV18item.gxTpr_Usremaillimitelogin;
			n2098UsrEmailLimiteLogin = false;
			A2184UsrIdInHouseOrigem = AV22InsId;
			n2184UsrIdInHouseOrigem = false;
			A21UsrCorporativo = false;
			A1001UsrWebSincronizar = false;
			A1003UsrWebEliminar = false;
			A2319UsrTpoLogin = 1;
			n2319UsrTpoLogin = false;
			/*
				INSERT RECORD ON TABLE TNUC002

			*/
			/* Using cursor P01FE8 */
			pr_default.execute(4, new Object[] {A491UsrCodigo, A486UsrEmail, A25UsrSenha, A24UsrNome, A21UsrCorporativo, A18UsrAtivo, A19UsrAutenticacao, A1001UsrWebSincronizar, A1003UsrWebEliminar, A1404UsrTipo, n1405UsrChaveParceiro, A1405UsrChaveParceiro, n1711UsrSal, A1711UsrSal, n2096UsrEmailConfirmado, A2096UsrEmailConfirmado, n2097UsrEmailConfirmadoData, A2097UsrEmailConfirmadoData, n2098UsrEmailLimiteLogin, A2098UsrEmailLimiteLogin, n2184UsrIdInHouseOrigem, A2184UsrIdInHouseOrigem, n2319UsrTpoLogin, A2319UsrTpoLogin});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TNUC002");
			// On status 1 the routine calls itself, so a new code is requested from pnuc019 and
			// the insert is tried again until it succeeds.
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				S141 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Sets AV19UsrCodigo from the first TNUC002 row matching AV30usrEmail on cursor 5. Callers
		/// must set AV30usrEmail first.
		/// </summary>
		protected void S173( )
		{
			/* 'LOOK.FOR.USUARIOS.BY.EMAIL' Routine */
			returnInSub = false;
			/* Using cursor P01FE7 */
			pr_default.execute(5, new Object[] {AV30usrEmail});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A486UsrEmail = P01FE7_A486UsrEmail[0];
				A491UsrCodigo = P01FE7_A491UsrCodigo[0];
				AV19UsrCodigo = A491UsrCodigo;
				if (true) break;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Commits on every exit, including after a rollback, then closes cursors and, only for a
		/// standalone run, the connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig044",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the fetch buffers and data store providers. It must run before ExecutePrivate,
		/// because every cursor call uses pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV12ErrorDsc = "";
			AV25UsrIdInHouseOrigem = Guid.Empty;
			AV18item = new SdtSDTMigracionUsuarios_UsuariosItem(context);
			AV32Pgmname = "";
			A2184UsrIdInHouseOrigem = Guid.Empty;
			A486UsrEmail = "";
			// One-element arrays: each fetch fills element 0, which is why the fetch loops read
			// index [0].
			P01FE2_A2184UsrIdInHouseOrigem = new Guid[] {Guid.Empty} ;
			P01FE2_n2184UsrIdInHouseOrigem = new bool[] {false} ;
			P01FE2_A486UsrEmail = new string[] {""} ;
			P01FE2_A491UsrCodigo = new long[1] ;
			AV10ExceptionErrorDsc = "";
			AV24empItem = new SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem(context);
			AV30usrEmail = "";
			Gx_emsg = "";
			AV20objItem = new SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem(context);
			A14SisObjNome = "";
			P01FE5_A1879MigSec = new long[1] ;
			P01FE5_A1886MigEmpCodigoInHouse = new long[1] ;
			P01FE5_A1880MigInsId = new Guid[] {Guid.Empty} ;
			P01FE5_n1880MigInsId = new bool[] {false} ;
			P01FE5_A1894MigEmpCodigoNube = new long[1] ;
			P01FE5_n1894MigEmpCodigoNube = new bool[] {false} ;
			A1880MigInsId = Guid.Empty;
			A25UsrSenha = "";
			A24UsrNome = "";
			A1404UsrTipo = "";
			A1405UsrChaveParceiro = "";
			A1711UsrSal = Guid.Empty;
			A2097UsrEmailConfirmadoData = (DateTime)(DateTime.MinValue);
			A2098UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
			P01FE7_A486UsrEmail = new string[] {""} ;
			P01FE7_A491UsrCodigo = new long[1] ;
			pr_dashboards = new DataStoreProvider(context, new pmig044__dashboards(),
				new Object[][ ] {
				}
			);
			pr_logs = new DataStoreProvider(context, new pmig044__logs(),
				new Object[][ ] {
				}
			);
			// Buffer sets are listed in cursor order 0–5. The insert cursors 1, 2 and 4 return no
			// columns, so their sets are empty.
			pr_default = new DataStoreProvider(context, new pmig044__default(),
				new Object[][ ] {
					new Object[] {
					P01FE2_A2184UsrIdInHouseOrigem, P01FE2_n2184UsrIdInHouseOrigem, P01FE2_A486UsrEmail, P01FE2_A491UsrCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01FE5_A1879MigSec, P01FE5_A1886MigEmpCodigoInHouse, P01FE5_A1880MigInsId, P01FE5_n1880MigInsId, P01FE5_A1894MigEmpCodigoNube, P01FE5_n1894MigEmpCodigoNube
					}
					, new Object[] {
					}
					, new Object[] {
					P01FE7_A486UsrEmail, P01FE7_A491UsrCodigo
					}
				}
			);
			AV32Pgmname = "PMIG044";
			/* GeneXus formulas. */
			AV32Pgmname = "PMIG044";
		}

		/// <summary>
		/// Number of retries used so far; after three retries the next failure ends the run.
		/// </summary>
		private short AV13tentativas ;
		private short AV14slp ;
		private short A3ObjUsrAlterar ;
		private short A5ObjUsrExcluir ;
		private short A6ObjUsrIncluir ;
		private short A4ObjUsrConsultar ;
		private short A19UsrAutenticacao ;
		private short A2319UsrTpoLogin ;
		/// <summary>
		/// Current one-based position in the user collection during validation. It is stepped back
		/// after a removal.
		/// </summary>
		private int AV31GXV1 ;
		private int AV34GXV2 ;
		private int AV35GXV3 ;
		private int GX_INS70 ;
		private int AV36GXV4 ;
		private int GX_INS73 ;
		private int GX_INS69 ;
		private long AV15countMig ;
		private long A491UsrCodigo ;
		/// <summary>
		/// User code shared between S141, S173, S151 and S161; it keeps the last value set by S141
		/// or S173.
		/// </summary>
		private long AV19UsrCodigo ;
		private long AV26InHouseEmpCodigo ;
		private long A1EmpCodigo ;
		private long AV23EmpCodigo ;
		private long A8PerCodigo ;
		private long A1879MigSec ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1894MigEmpCodigoNube ;
		private long GXt_int1 ;
		private string AV28RUC ;
		private string AV32Pgmname ;
		private string Gx_emsg ;
		private DateTime A2097UsrEmailConfirmadoData ;
		private DateTime A2098UsrEmailLimiteLogin ;
		private bool AV11isError ;
		private bool AV16isReturn ;
		private bool AV27isDuplicado ;
		private bool returnInSub ;
		/// <summary>
		/// Result of the last S111 check.
		/// </summary>
		private bool AV21isJaExiste ;
		/// <summary>
		/// Result of the last S183 lookup; callers skip the row when it is false.
		/// </summary>
		private bool AV37isEmpEncontrada ;
		private bool n2184UsrIdInHouseOrigem ;
		private bool n8PerCodigo ;
		private bool n1880MigInsId ;
		private bool n1894MigEmpCodigoNube ;
		private bool A18UsrAtivo ;
		private bool n1405UsrChaveParceiro ;
		private bool n1711UsrSal ;
		private bool A2096UsrEmailConfirmado ;
		private bool n2096UsrEmailConfirmado ;
		private bool n2097UsrEmailConfirmadoData ;
		private bool n2098UsrEmailLimiteLogin ;
		private bool A21UsrCorporativo ;
		private bool A1001UsrWebSincronizar ;
		private bool A1003UsrWebEliminar ;
		private bool n2319UsrTpoLogin ;
		private string AV12ErrorDsc ;
		private string AV10ExceptionErrorDsc ;
		private string AV18item_gxTpr_Usremail ;
		private string A486UsrEmail ;
		private string AV30usrEmail ;
		private string A14SisObjNome ;
		private string A25UsrSenha ;
		private string A24UsrNome ;
		private string A1404UsrTipo ;
		private string A1405UsrChaveParceiro ;
		private Guid AV22InsId ;
		/// <summary>
		/// Origin filter read by S111; empty except during the second check in ExecutePrivate.
		/// </summary>
		private Guid AV25UsrIdInHouseOrigem ;
		private Guid A2184UsrIdInHouseOrigem ;
		private Guid A1880MigInsId ;
		private Guid A1711UsrSal ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTMigracionUsuarios AV17SDTMigracionUsuarios ;
		private SdtSDTMigracionUsuarios aP0_SDTMigracionUsuarios ;
		private SdtSDTMigracionUsuarios_UsuariosItem AV18item ;
		private IDataStoreProvider pr_default ;
		private Guid[] P01FE2_A2184UsrIdInHouseOrigem ;
		private bool[] P01FE2_n2184UsrIdInHouseOrigem ;
		private string[] P01FE2_A486UsrEmail ;
		private long[] P01FE2_A491UsrCodigo ;
		private SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem AV24empItem ;
		private SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem AV20objItem ;
		private long[] P01FE5_A1879MigSec ;
		private long[] P01FE5_A1886MigEmpCodigoInHouse ;
		private Guid[] P01FE5_A1880MigInsId ;
		private bool[] P01FE5_n1880MigInsId ;
		private long[] P01FE5_A1894MigEmpCodigoNube ;
		private bool[] P01FE5_n1894MigEmpCodigoNube ;
		private string[] P01FE7_A486UsrEmail ;
		private long[] P01FE7_A491UsrCodigo ;
		private long aP3_countMig ;
		private bool aP4_isError ;
		private string aP5_ErrorDsc ;
		private bool aP6_isReturn ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Dashboards store: it defines no cursors, so pr_dashboards has nothing to
	/// execute.
	/// </summary>
	public class pmig044__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// The definitions array is static, so it is built once and shared by all instances.
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

	/// <summary>
	/// Helper for the Logs store: it defines no cursors, and its getResults reads nothing.
	/// </summary>
	public class pmig044__logs : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

}
