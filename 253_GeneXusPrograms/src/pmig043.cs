/*
 * Exports the users of the companies linked to one migration as XML batches and records how far
 * the export got. executePrivate reads the migration's company codes, then queries users of those
 * companies whose code is above the last recorded one, in code order. For each user it attaches
 * the first profile link (S111) and all object permissions (S121). Each time a batch fills, and
 * once more at the end, S131 sends the XML through pmig038 and, on success, stores the last sent
 * user code so a later run resumes after it. A failed send stops the run with isSucesso false.
 * pmig043__default supplies the SQL, parameters and column reads for cursors 0 to 5.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Globalization;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure object whose state lives in fields shared by executePrivate and the S1xx
	/// subroutines, so one instance should run one execution at a time.
	/// </summary>
	public class pmig043 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections it opened.
		/// </summary>
		public pmig043( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pmig043( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. Both outputs start false and are only read back after executePrivate
		/// finishes, so isNotEmpty is true only if at least one user row was added to a batch.
		/// </summary>
		public void execute( long aP0_MigSec ,
							 short aP1_QntdEnviadaPar ,
							 string aP2_MigDatUltimoRegEnviado ,
							 out bool aP3_isSucesso ,
							 out bool aP4_isNotEmpty )
		{
			this.AV9MigSec = aP0_MigSec;
			this.AV15QntdEnviadaPar = aP1_QntdEnviadaPar;
			this.AV23MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			this.AV12isSucesso = false ;
			this.AV24isNotEmpty = false ;
			initialize();
			executePrivate();
			aP3_isSucesso=this.AV12isSucesso;
			aP4_isNotEmpty=this.AV24isNotEmpty;
		}

		/// <summary>
		/// Same run as execute, but hands back isNotEmpty as the return value and isSucesso through
		/// the out parameter.
		/// </summary>
		public bool executeUdp( long aP0_MigSec ,
								short aP1_QntdEnviadaPar ,
								string aP2_MigDatUltimoRegEnviado ,
								out bool aP3_isSucesso )
		{
			execute(aP0_MigSec, aP1_QntdEnviadaPar, aP2_MigDatUltimoRegEnviado, out aP3_isSucesso, out aP4_isNotEmpty);
			return AV24isNotEmpty ;
		}

		/// <summary>
		/// Asynchronous run: copies the inputs into a fresh instance, gives it the submit
		/// configuration of this context, and queues its executePrivate on the thread pool with the
		/// current culture carried over; the method returns without waiting for the queued work.
		/// </summary>
		public void executeSubmit( long aP0_MigSec ,
								   short aP1_QntdEnviadaPar ,
								   string aP2_MigDatUltimoRegEnviado ,
								   out bool aP3_isSucesso ,
								   out bool aP4_isNotEmpty )
		{
			pmig043 objpmig043;
			objpmig043 = new pmig043();
			objpmig043.AV9MigSec = aP0_MigSec;
			objpmig043.AV15QntdEnviadaPar = aP1_QntdEnviadaPar;
			objpmig043.AV23MigDatUltimoRegEnviado = aP2_MigDatUltimoRegEnviado;
			objpmig043.AV12isSucesso = false ;
			objpmig043.AV24isNotEmpty = false ;
			objpmig043.context.SetSubmitInitialConfig(context);
			objpmig043.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmig043);
			aP3_isSucesso=this.AV12isSucesso;
			aP4_isNotEmpty=this.AV24isNotEmpty;
		}

		/// <summary>
		/// Thread-pool callback: the state object is the queued pmig043 instance. Any exception is
		/// written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig043)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw ;
			}
		}

		/// <summary>
		/// Main loop. returnInSub is set only by S131 on a failed send; after every subroutine call
		/// it is checked so the open user cursor is closed and cleanup runs before returning.
		/// </summary>
		void executePrivate( )
		{
			// Resume point: a blank last-sent value leaves 0, so all matching users are read; for
			// example "120" gives 120 and the query then returns users from code 121 upward.
			AV33auxUsrCodigo = 0 ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23MigDatUltimoRegEnviado)) )
			{
				AV33auxUsrCodigo = (long)(NumberUtil.Val( AV23MigDatUltimoRegEnviado, "."));
			}
			// Company codes of this migration; the user query filters on them, and an empty list
			// makes that query match no rows, so nothing is sent and isNotEmpty stays false.
			AV25CollectionMigEmpCodigoInHouse.Clear();
			/* Using cursor P01FF2 */
			pr_default.execute(0, new Object[] {AV9MigSec});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1879MigSec = P01FF2_A1879MigSec[0];
				A1886MigEmpCodigoInHouse = P01FF2_A1886MigEmpCodigoInHouse[0];
				AV25CollectionMigEmpCodigoInHouse.Add(A1886MigEmpCodigoInHouse, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Fresh batch container; it is replaced again after each batch is sent so items never
			// carry over between batches.
			AV32SDTMigracionUsuarios = new SdtSDTMigracionUsuarios(context);
			/* Using cursor P01FF3 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
												 A1EmpCodigo ,
												 AV25CollectionMigEmpCodigoInHouse ,
												 AV33auxUsrCodigo ,
												 A491UsrCodigo ,
												 A1404UsrTipo } ,
												 new int[]{4, 4, 4, 7}
			});
			// The dynamic statement from conditional_P01FF3 is built from the constraint values
			// passed just above; only auxUsrCodigo is bound as a parameter.
			pr_default.execute(1, new Object[] {AV33auxUsrCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A491UsrCodigo = P01FF3_A491UsrCodigo[0];
				A1404UsrTipo = P01FF3_A1404UsrTipo[0];
				A1EmpCodigo = P01FF3_A1EmpCodigo[0];
				A486UsrEmail = P01FF3_A486UsrEmail[0];
				A25UsrSenha = P01FF3_A25UsrSenha[0];
				A24UsrNome = P01FF3_A24UsrNome[0];
				A18UsrAtivo = P01FF3_A18UsrAtivo[0];
				A19UsrAutenticacao = P01FF3_A19UsrAutenticacao[0];
				A1405UsrChaveParceiro = P01FF3_A1405UsrChaveParceiro[0];
				n1405UsrChaveParceiro = P01FF3_n1405UsrChaveParceiro[0];
				A1711UsrSal = P01FF3_A1711UsrSal[0];
				n1711UsrSal = P01FF3_n1711UsrSal[0];
				A2096UsrEmailConfirmado = P01FF3_A2096UsrEmailConfirmado[0];
				n2096UsrEmailConfirmado = P01FF3_n2096UsrEmailConfirmado[0];
				A2097UsrEmailConfirmadoData = P01FF3_A2097UsrEmailConfirmadoData[0];
				n2097UsrEmailConfirmadoData = P01FF3_n2097UsrEmailConfirmadoData[0];
				A2098UsrEmailLimiteLogin = P01FF3_A2098UsrEmailLimiteLogin[0];
				n2098UsrEmailLimiteLogin = P01FF3_n2098UsrEmailLimiteLogin[0];
				A1404UsrTipo = P01FF3_A1404UsrTipo[0];
				A486UsrEmail = P01FF3_A486UsrEmail[0];
				A25UsrSenha = P01FF3_A25UsrSenha[0];
				A24UsrNome = P01FF3_A24UsrNome[0];
				A18UsrAtivo = P01FF3_A18UsrAtivo[0];
				A19UsrAutenticacao = P01FF3_A19UsrAutenticacao[0];
				A1405UsrChaveParceiro = P01FF3_A1405UsrChaveParceiro[0];
				n1405UsrChaveParceiro = P01FF3_n1405UsrChaveParceiro[0];
				A1711UsrSal = P01FF3_A1711UsrSal[0];
				n1711UsrSal = P01FF3_n1711UsrSal[0];
				A2096UsrEmailConfirmado = P01FF3_A2096UsrEmailConfirmado[0];
				n2096UsrEmailConfirmado = P01FF3_n2096UsrEmailConfirmado[0];
				A2097UsrEmailConfirmadoData = P01FF3_A2097UsrEmailConfirmadoData[0];
				n2097UsrEmailConfirmadoData = P01FF3_n2097UsrEmailConfirmadoData[0];
				A2098UsrEmailLimiteLogin = P01FF3_A2098UsrEmailLimiteLogin[0];
				n2098UsrEmailLimiteLogin = P01FF3_n2098UsrEmailLimiteLogin[0];
				// The size check runs before the current row is added, so the batch already holds
				// exactly QntdEnviadaPar users. With a size of 3, rows 1 to 3 are added, the 4th
				// row triggers sending those three, and row 4 then opens the next batch.
				if ( AV14QntdEnviada == AV15QntdEnviadaPar )
				{
					// Intermediate batches are flagged as not the last one; only the send after
					// the loop sets the flag to true.
					AV32SDTMigracionUsuarios.gxTpr_Isultimolote = false;
					AV16XMLenvio = AV32SDTMigracionUsuarios.ToXml(false, true, "SDTMigracionUsuarios", "");
					AV32SDTMigracionUsuarios = new SdtSDTMigracionUsuarios(context);
					AV14QntdEnviada = 0;
					// At this point AV29UsrCodigo still holds the previous row's code, i.e. the
					// last user inside the batch being sent, which is what S131 stores as the
					// resume point.
					S131 ();
					if (returnInSub)
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
				}
				AV28SDTUsuariosItem = new SdtSDTMigracionUsuarios_UsuariosItem(context);
				AV28SDTUsuariosItem.gxTpr_Usremail = A486UsrEmail;
				AV28SDTUsuariosItem.gxTpr_Usrsenha = A25UsrSenha;
				AV28SDTUsuariosItem.gxTpr_Usrnome = A24UsrNome;
				AV28SDTUsuariosItem.gxTpr_Usrativo = A18UsrAtivo;
				AV28SDTUsuariosItem.gxTpr_Usrautenticacao = A19UsrAutenticacao;
				AV28SDTUsuariosItem.gxTpr_Usrtipo = A1404UsrTipo;
				AV28SDTUsuariosItem.gxTpr_Usrchaveparceiro = A1405UsrChaveParceiro;
				AV28SDTUsuariosItem.gxTpr_Usrsal = A1711UsrSal;
				AV28SDTUsuariosItem.gxTpr_Usremailconfirmado = A2096UsrEmailConfirmado;
				AV28SDTUsuariosItem.gxTpr_Usremailconfirmadodata = A2097UsrEmailConfirmadoData;
				AV28SDTUsuariosItem.gxTpr_Usremaillimitelogin = A2098UsrEmailLimiteLogin;
				// Keys of the current user, read by S111, S121 and later by S131 when this user
				// ends a batch.
				AV29UsrCodigo = A491UsrCodigo;
				AV30EmpCodigo = A1EmpCodigo;
				S111 ();
				if (returnInSub)
				{
					pr_default.close(1);
					this.cleanup();
					if (true) return;
				}
				S121 ();
				if (returnInSub)
				{
					pr_default.close(1);
					this.cleanup();
					if (true) return;
				}
				// The item is added only after both subroutines have filled its company and object
				// lists.
				AV32SDTMigracionUsuarios.gxTpr_Usuarios.Add(AV28SDTUsuariosItem, 0);
				AV14QntdEnviada = (short)(AV14QntdEnviada+1);
				AV24isNotEmpty = true;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// A final, possibly partial batch is sent only if it holds at least one user, flagged
			// as the last batch.
			if ( AV14QntdEnviada > 0 )
			{
				AV32SDTMigracionUsuarios.gxTpr_Isultimolote = true;
				AV16XMLenvio = AV32SDTMigracionUsuarios.ToXml(false, true, "SDTMigracionUsuarios", "");
				S131 ();
				if (returnInSub)
				{
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Adds at most one company entry to the current user: the cursor is TOP 1 and the loop
		/// breaks after the first row, taking that row's profile code and the current company code.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P01FF4 */
			pr_default.execute(2, new Object[] {AV29UsrCodigo, AV30EmpCodigo});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A491UsrCodigo = P01FF4_A491UsrCodigo[0];
				A1EmpCodigo = P01FF4_A1EmpCodigo[0];
				A8PerCodigo = P01FF4_A8PerCodigo[0];
				n8PerCodigo = P01FF4_n8PerCodigo[0];
				AV34SDTUsuariosItemEmpresaItem = new SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem(context);
				AV34SDTUsuariosItemEmpresaItem.gxTpr_Empcodigo = AV30EmpCodigo;
				AV34SDTUsuariosItemEmpresaItem.gxTpr_Percodigo = A8PerCodigo;
				AV28SDTUsuariosItem.gxTpr_Empresa.Add(AV34SDTUsuariosItemEmpresaItem, 0);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Adds one object-permission entry for every UsrEmpObj row of the current user and
		/// company, in object-name order; no rows leaves the list empty.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P01FF5 */
			pr_default.execute(3, new Object[] {AV30EmpCodigo, AV29UsrCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A491UsrCodigo = P01FF5_A491UsrCodigo[0];
				A1EmpCodigo = P01FF5_A1EmpCodigo[0];
				A14SisObjNome = P01FF5_A14SisObjNome[0];
				A4ObjUsrConsultar = P01FF5_A4ObjUsrConsultar[0];
				A6ObjUsrIncluir = P01FF5_A6ObjUsrIncluir[0];
				A3ObjUsrAlterar = P01FF5_A3ObjUsrAlterar[0];
				A5ObjUsrExcluir = P01FF5_A5ObjUsrExcluir[0];
				AV31SDTUsuariosObjetos = new SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem(context);
				AV31SDTUsuariosObjetos.gxTpr_Empcodigo = AV30EmpCodigo;
				AV31SDTUsuariosObjetos.gxTpr_Sisobjnome = A14SisObjNome;
				AV31SDTUsuariosObjetos.gxTpr_Objusrconsultar = A4ObjUsrConsultar;
				AV31SDTUsuariosObjetos.gxTpr_Objusrincluir = A6ObjUsrIncluir;
				AV31SDTUsuariosObjetos.gxTpr_Objusralterar = A3ObjUsrAlterar;
				AV31SDTUsuariosObjetos.gxTpr_Objusrexcluir = A5ObjUsrExcluir;
				AV28SDTUsuariosItem.gxTpr_Objetos.Add(AV31SDTUsuariosObjetos, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Sends the current XML through pmig038 with the migration key and the fixed value shown;
		/// its success flag is written straight into isSucesso, so a failure here is what the
		/// caller sees.
		/// </summary>
		protected void S131( )
		{
			new pmig038(context ).execute(  AV9MigSec,  34,  AV16XMLenvio, out  AV12isSucesso, out  AV18ErrorCode, out  AV19ErrorDsc, out  _) ;
			if ( AV12isSucesso )
			{
				/* Using cursor P01FF6 */
				pr_default.execute(4, new Object[] {AV9MigSec});
				while ( (pr_default.getStatus(4) != 101) )
				{
					GXT1FF6 = 0;
					A1887MigDatosMigracion = P01FF6_A1887MigDatosMigracion[0];
					A1879MigSec = P01FF6_A1879MigSec[0];
					A1901MigDatUltimoRegEnviado = P01FF6_A1901MigDatUltimoRegEnviado[0];
					n1901MigDatUltimoRegEnviado = P01FF6_n1901MigDatUltimoRegEnviado[0];
					// The user code is formatted as a 10-digit, 0-decimal number and trimmed, e.g.
					// 4521 becomes "4521", the same form executePrivate parses back into the
					// resume point.
					A1901MigDatUltimoRegEnviado = StringUtil.Trim( StringUtil.Str( (decimal)(AV29UsrCodigo), 10, 0));
					n1901MigDatUltimoRegEnviado = false;
					GXT1FF6 = 1;
					/* Using cursor P01FF7 */
					pr_default.execute(5, new Object[] {n1901MigDatUltimoRegEnviado, A1901MigDatUltimoRegEnviado, A1879MigSec, A1887MigDatosMigracion});
					pr_default.close(5);
					// Marks the table as changed in the smart cache so cached reads of
					// TMIG001Datos are not reused after the update.
					dsDefault.SmartCacheProvider.SetUpdated("TMIG001Datos");
					if ( GXT1FF6 == 1 )
					{
						// Commits right after each successful batch, so the stored resume point
						// matches what has already been sent even if a later batch fails.
						context.CommitDataStores("pmig043",pr_default);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			else
			{
				// Signals the caller to abort; the caller closes its cursor and runs cleanup, so
				// no later batch is attempted after a failed send.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Commits pending work, closes connections only for a standalone run, then ends the
		/// procedure; every exit path of executePrivate goes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig043",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates one-slot buffer arrays for every cursor column; the DataStoreProvider below
		/// keeps these arrays and getResults writes each fetched row into slot 0, which the loops
		/// then copy into the A fields.
		/// </summary>
		public override void initialize( )
		{
			AV25CollectionMigEmpCodigoInHouse = new GxSimpleCollection<long>();
			scmdbuf = "";
			P01FF2_A1879MigSec = new long[1] ;
			P01FF2_A1886MigEmpCodigoInHouse = new long[1] ;
			AV32SDTMigracionUsuarios = new SdtSDTMigracionUsuarios(context);
			A1404UsrTipo = "";
			P01FF3_A491UsrCodigo = new long[1] ;
			P01FF3_A1404UsrTipo = new string[] {""} ;
			P01FF3_A1EmpCodigo = new long[1] ;
			P01FF3_A486UsrEmail = new string[] {""} ;
			P01FF3_A25UsrSenha = new string[] {""} ;
			P01FF3_A24UsrNome = new string[] {""} ;
			P01FF3_A18UsrAtivo = new bool[] {false} ;
			P01FF3_A19UsrAutenticacao = new short[1] ;
			P01FF3_A1405UsrChaveParceiro = new string[] {""} ;
			P01FF3_n1405UsrChaveParceiro = new bool[] {false} ;
			P01FF3_A1711UsrSal = new Guid[] {Guid.Empty} ;
			P01FF3_n1711UsrSal = new bool[] {false} ;
			P01FF3_A2096UsrEmailConfirmado = new bool[] {false} ;
			P01FF3_n2096UsrEmailConfirmado = new bool[] {false} ;
			P01FF3_A2097UsrEmailConfirmadoData = new DateTime[] {DateTime.MinValue} ;
			P01FF3_n2097UsrEmailConfirmadoData = new bool[] {false} ;
			P01FF3_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
			P01FF3_n2098UsrEmailLimiteLogin = new bool[] {false} ;
			A486UsrEmail = "";
			A25UsrSenha = "";
			A24UsrNome = "";
			A1405UsrChaveParceiro = "";
			A1711UsrSal = Guid.Empty;
			A2097UsrEmailConfirmadoData = (DateTime)(DateTime.MinValue);
			A2098UsrEmailLimiteLogin = (DateTime)(DateTime.MinValue);
			AV16XMLenvio = "";
			AV28SDTUsuariosItem = new SdtSDTMigracionUsuarios_UsuariosItem(context);
			P01FF4_A491UsrCodigo = new long[1] ;
			P01FF4_A1EmpCodigo = new long[1] ;
			P01FF4_A8PerCodigo = new long[1] ;
			P01FF4_n8PerCodigo = new bool[] {false} ;
			AV34SDTUsuariosItemEmpresaItem = new SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem(context);
			P01FF5_A491UsrCodigo = new long[1] ;
			P01FF5_A1EmpCodigo = new long[1] ;
			P01FF5_A14SisObjNome = new string[] {""} ;
			P01FF5_A4ObjUsrConsultar = new short[1] ;
			P01FF5_A6ObjUsrIncluir = new short[1] ;
			P01FF5_A3ObjUsrAlterar = new short[1] ;
			P01FF5_A5ObjUsrExcluir = new short[1] ;
			A14SisObjNome = "";
			AV31SDTUsuariosObjetos = new SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem(context);
			AV19ErrorDsc = "";
			P01FF6_A1887MigDatosMigracion = new short[1] ;
			P01FF6_A1879MigSec = new long[1] ;
			P01FF6_A1901MigDatUltimoRegEnviado = new string[] {""} ;
			P01FF6_n1901MigDatUltimoRegEnviado = new bool[] {false} ;
			A1901MigDatUltimoRegEnviado = "";
			// Buffer groups are listed in cursor order 0 to 5 and must match both getCursors and
			// the index order used in getResults; cursor 5 is an update, so it has no buffers.
			pr_default = new DataStoreProvider(context, new pmig043__default(),
				new Object[][] {
					new Object[] {
					P01FF2_A1879MigSec, P01FF2_A1886MigEmpCodigoInHouse
					}
					, new Object[] {
					P01FF3_A491UsrCodigo, P01FF3_A1404UsrTipo, P01FF3_A1EmpCodigo, P01FF3_A486UsrEmail, P01FF3_A25UsrSenha, P01FF3_A24UsrNome, P01FF3_A18UsrAtivo, P01FF3_A19UsrAutenticacao, P01FF3_A1405UsrChaveParceiro, P01FF3_n1405UsrChaveParceiro,
					P01FF3_A1711UsrSal, P01FF3_n1711UsrSal, P01FF3_A2096UsrEmailConfirmado, P01FF3_n2096UsrEmailConfirmado, P01FF3_A2097UsrEmailConfirmadoData, P01FF3_n2097UsrEmailConfirmadoData, P01FF3_A2098UsrEmailLimiteLogin, P01FF3_n2098UsrEmailLimiteLogin
					}
					, new Object[] {
					P01FF4_A491UsrCodigo, P01FF4_A1EmpCodigo, P01FF4_A8PerCodigo, P01FF4_n8PerCodigo
					}
					, new Object[] {
					P01FF5_A491UsrCodigo, P01FF5_A1EmpCodigo, P01FF5_A14SisObjNome, P01FF5_A4ObjUsrConsultar, P01FF5_A6ObjUsrIncluir, P01FF5_A3ObjUsrAlterar, P01FF5_A5ObjUsrExcluir
					}
					, new Object[] {
					P01FF6_A1887MigDatosMigracion, P01FF6_A1879MigSec, P01FF6_A1901MigDatUltimoRegEnviado, P01FF6_n1901MigDatUltimoRegEnviado
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV15QntdEnviadaPar ;
		private short A19UsrAutenticacao ;
		/// <summary>
		/// Number of users in the batch being built; reset to 0 after each intermediate send.
		/// </summary>
		private short AV14QntdEnviada ;
		private short A4ObjUsrConsultar ;
		private short A6ObjUsrIncluir ;
		private short A3ObjUsrAlterar ;
		private short A5ObjUsrExcluir ;
		private short AV18ErrorCode ;
		/// <summary>
		/// Set to 1 once the update row is prepared; the commit in S131 depends on it.
		/// </summary>
		private short GXT1FF6 ;
		private short A1887MigDatosMigracion ;
		private long AV9MigSec ;
		private long AV33auxUsrCodigo ;
		private long A1879MigSec ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1EmpCodigo ;
		private long A491UsrCodigo ;
		private long AV29UsrCodigo ;
		private long AV30EmpCodigo ;
		private long A8PerCodigo ;
		private string scmdbuf ;
		private DateTime A2097UsrEmailConfirmadoData ;
		private DateTime A2098UsrEmailLimiteLogin ;
		private bool AV24isNotEmpty ;
		private bool A18UsrAtivo ;
		private bool n1405UsrChaveParceiro ;
		private bool n1711UsrSal ;
		private bool A2096UsrEmailConfirmado ;
		private bool n2096UsrEmailConfirmado ;
		private bool n2097UsrEmailConfirmadoData ;
		private bool n2098UsrEmailLimiteLogin ;
		/// <summary>
		/// Abort flag raised by S131 after a failed send and tested after each subroutine call.
		/// </summary>
		private bool returnInSub ;
		private bool n8PerCodigo ;
		private bool AV12isSucesso ;
		private bool n1901MigDatUltimoRegEnviado ;
		private string AV16XMLenvio ;
		private string AV23MigDatUltimoRegEnviado ;
		private string A1404UsrTipo ;
		private string A486UsrEmail ;
		private string A25UsrSenha ;
		private string A24UsrNome ;
		private string A1405UsrChaveParceiro ;
		private string A14SisObjNome ;
		private string AV19ErrorDsc ;
		private string A1901MigDatUltimoRegEnviado ;
		private Guid A1711UsrSal ;
		private GxSimpleCollection<long> AV25CollectionMigEmpCodigoInHouse ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01FF2_A1879MigSec ;
		private long[] P01FF2_A1886MigEmpCodigoInHouse ;
		private long[] P01FF3_A491UsrCodigo ;
		private string[] P01FF3_A1404UsrTipo ;
		private long[] P01FF3_A1EmpCodigo ;
		private string[] P01FF3_A486UsrEmail ;
		private string[] P01FF3_A25UsrSenha ;
		private string[] P01FF3_A24UsrNome ;
		private bool[] P01FF3_A18UsrAtivo ;
		private short[] P01FF3_A19UsrAutenticacao ;
		private string[] P01FF3_A1405UsrChaveParceiro ;
		private bool[] P01FF3_n1405UsrChaveParceiro ;
		private Guid[] P01FF3_A1711UsrSal ;
		private bool[] P01FF3_n1711UsrSal ;
		private bool[] P01FF3_A2096UsrEmailConfirmado ;
		private bool[] P01FF3_n2096UsrEmailConfirmado ;
		private DateTime[] P01FF3_A2097UsrEmailConfirmadoData ;
		private bool[] P01FF3_n2097UsrEmailConfirmadoData ;
		private DateTime[] P01FF3_A2098UsrEmailLimiteLogin ;
		private bool[] P01FF3_n2098UsrEmailLimiteLogin ;
		private long[] P01FF4_A491UsrCodigo ;
		private long[] P01FF4_A1EmpCodigo ;
		private long[] P01FF4_A8PerCodigo ;
		private bool[] P01FF4_n8PerCodigo ;
		private long[] P01FF5_A491UsrCodigo ;
		private long[] P01FF5_A1EmpCodigo ;
		private string[] P01FF5_A14SisObjNome ;
		private short[] P01FF5_A4ObjUsrConsultar ;
		private short[] P01FF5_A6ObjUsrIncluir ;
		private short[] P01FF5_A3ObjUsrAlterar ;
		private short[] P01FF5_A5ObjUsrExcluir ;
		private short[] P01FF6_A1887MigDatosMigracion ;
		private long[] P01FF6_A1879MigSec ;
		private string[] P01FF6_A1901MigDatUltimoRegEnviado ;
		private bool[] P01FF6_n1901MigDatUltimoRegEnviado ;
		private bool aP3_isSucesso ;
		private bool aP4_isNotEmpty ;
		private SdtSDTMigracionUsuarios AV32SDTMigracionUsuarios ;
		private SdtSDTMigracionUsuarios_UsuariosItem AV28SDTUsuariosItem ;
		private SdtSDTMigracionUsuarios_UsuariosItem_EmpresaItem AV34SDTUsuariosItemEmpresaItem ;
		private SdtSDTMigracionUsuarios_UsuariosItem_ObjetosItem AV31SDTUsuariosObjetos ;
	}

	/// <summary>
	/// Database helper for pmig043: holds the SQL text, parameter bindings and column reads for the
	/// six cursors.
	/// </summary>
	public class pmig043__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the user query at run time because the company list has variable length. The
		/// codes are written as invariant-culture integers joined by commas, e.g. 3, 7 and 12 give
		/// "[EmpCodigo] IN (3, 7, 12)"; a null or empty list gives "1 = 0", which matches no rows.
		/// </summary>
		protected Object[] conditional_P01FF3( IGxContext context ,
											   long A1EmpCodigo ,
											   GxSimpleCollection<long> AV25CollectionMigEmpCodigoInHouse ,
											   long AV33auxUsrCodigo ,
											   long A491UsrCodigo ,
											   string A1404UsrTipo )
		{
			System.Text.StringBuilder sInList = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[1];
			Object[] GXv_Object2 = new Object[2];
			if ( AV25CollectionMigEmpCodigoInHouse != null )
			{
				foreach ( long empCodigo in AV25CollectionMigEmpCodigoInHouse )
				{
					if ( sInList.Length > 0 )
					{
						sInList.Append(", ");
					}
					sInList.Append(empCodigo.ToString(CultureInfo.InvariantCulture));
				}
			}
			// Also excludes one fixed email value and keeps only users of type 'U'; ordering by
			// UsrCodigo keeps the resume point stored by S131 consistent with the "greater than"
			// filter.
			scmdbuf = "SELECT [UsrCodigo], [UsrTipo], [EmpCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrAtivo], [UsrAutenticacao], [UsrChaveParceiro], [UsrSal], [UsrEmailConfirmado], [UsrEmailConfirmadoData], [UsrEmailLimiteLogin] FROM [Usuario]";
			scmdbuf += " WHERE (" + (sInList.Length > 0 ? "[EmpCodigo] IN (" + sInList.ToString() + ")" : "1 = 0") + ")";
			scmdbuf += " and ([UsrCodigo] > @AV33auxUsrCodigo)";
			scmdbuf += " and ([UsrEmail] <> 'oculto@sistema.example')";
			scmdbuf += " and ([UsrTipo] = 'U')";
			scmdbuf += " ORDER BY [UsrCodigo], [UsrTipo]";
			// The returned array holds the SQL text and one flag; the zero flag tells
			// setParameters to bind auxUsrCodigo as parameter 1.
			GXv_int1[0] = 0;
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 1 has dynamic SQL; the constraint array is unpacked in the same order
		/// executePrivate passed it, and other cursors fall back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
						return conditional_P01FF3(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Cursor order here is the index used by pr_default.execute in the procedure: 0 companies,
		/// 1 users, 2 profile, 3 objects, 4 locked migration row, 5 its update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new ForEachCursor(def[2])
			, new ForEachCursor(def[3])
			, new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Definitions are built once and kept in the static field for later instances.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01FF2;
				prmP01FF2 = new Object[] {
				new Object[] {"@AV9MigSec",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01FF3;
				prmP01FF3 = new Object[] {
				new Object[] {"@AV33auxUsrCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01FF4;
				prmP01FF4 = new Object[] {
				new Object[] {"@AV29UsrCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV30EmpCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01FF5;
				prmP01FF5 = new Object[] {
				new Object[] {"@AV30EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV29UsrCodigo",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01FF6;
				prmP01FF6 = new Object[] {
				new Object[] {"@AV9MigSec",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01FF7;
				prmP01FF7 = new Object[] {
				new Object[] {"@MigDatUltimoRegEnviado",SqlDbType.VarChar,40,0} ,
				new Object[] {"@MigSec",SqlDbType.Decimal,10,0} ,
				new Object[] {"@MigDatosMigracion",SqlDbType.SmallInt,4,0}
				};
				// P01FF3's text is a placeholder; its real SQL comes from getDynamicStatement.
				// P01FF4 and P01FF6 fetch one row, and P01FF6 takes an update lock so the row
				// cannot change between its read and the P01FF7 update.
				def= new CursorDef[] {
					new CursorDef("P01FF2", "SELECT [MigSec], [MigEmpCodigoInHouse] FROM [TMIG001Empresa] WHERE [MigSec] = @AV9MigSec ORDER BY [MigSec], [MigEmpCodigoInHouse] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FF2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01FF3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FF3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01FF4", "SELECT TOP 1 [UsrCodigo], [EmpCodigo], [PerCodigo] FROM [UsrEmpPer] WHERE [UsrCodigo] = @AV29UsrCodigo and [EmpCodigo] = @AV30EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FF4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01FF5", "SELECT [UsrCodigo], [EmpCodigo], [SisObjNome], [ObjUsrConsultar], [ObjUsrIncluir], [ObjUsrAlterar], [ObjUsrExcluir] FROM [UsrEmpObj] WHERE [EmpCodigo] = @AV30EmpCodigo and [UsrCodigo] = @AV29UsrCodigo ORDER BY [UsrCodigo], [EmpCodigo], [SisObjNome] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FF5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01FF6", "SELECT TOP 1 [MigDatosMigracion], [MigSec], [MigDatUltimoRegEnviado] FROM [TMIG001Datos] WITH (UPDLOCK) WHERE [MigSec] = @AV9MigSec and [MigDatosMigracion] = 508 ORDER BY [MigSec] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FF6,1, GxCacheFrequency.OFF ,true,true )
					,new UpdateCursorDef("P01FF7", "UPDATE [TMIG001Datos] SET [MigDatUltimoRegEnviado]=@MigDatUltimoRegEnviado  WHERE [MigSec] = @MigSec AND [MigDatosMigracion] = @MigDatosMigracion", GxErrorMask.GX_NOMASK,prmP01FF7)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into slot 0 of the buffers registered in initialize; column
		/// numbers are 1-based and each wasNull result fills the matching null flag.
		/// </summary>
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 15);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((bool[]) buf[6])[0] = rslt.getBool(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						((string[]) buf[8])[0] = rslt.getVarchar(9);
						((bool[]) buf[9])[0] = rslt.wasNull(9);
						((Guid[]) buf[10])[0] = rslt.getGuid(10);
						((bool[]) buf[11])[0] = rslt.wasNull(10);
						((bool[]) buf[12])[0] = rslt.getBool(11);
						((bool[]) buf[13])[0] = rslt.wasNull(11);
						((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
						((bool[]) buf[15])[0] = rslt.wasNull(12);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(13);
						((bool[]) buf[17])[0] = rslt.wasNull(13);
						return;
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((short[]) buf[6])[0] = rslt.getShort(7);
						return;
					case 4 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 10);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		/// <summary>
		/// Binds parameters positionally in the order each SQL text names them; for cursor 5 the
		/// first entry is the null flag, which S131 sets false just before, so the new text value
		/// is bound.
		/// </summary>
		public void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						sIdx = 0;
						// Parameter index grows only when the flag is 0, so the auxUsrCodigo value
						// becomes parameter 1.
						if ( (short)parms[0] == 0 )
						{
							sIdx = (short)(sIdx+1);
							stmt.SetParameter(sIdx, (long)parms[1]);
						}
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 5 :
						if ( (bool)parms[0] )
						{
							// Bound as NULL only when the null flag is true; otherwise the string
							// is used.
							stmt.setNull( 1 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(1, (string)parms[1]);
						}
						stmt.SetParameter(2, (long)parms[2]);
						stmt.SetParameter(3, (short)parms[3]);
						return;
			}
		}

	}

}
