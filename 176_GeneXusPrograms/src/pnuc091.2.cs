/*
 * Saves a company's outgoing email settings into the row that matches the given RUC value. execute
 * copies its twelve inputs into fields, resets buffers through initialize and runs executePrivate.
 * executePrivate works out whether the account is Google, reads the row by RUC, overwrites its
 * email columns with the inputs and an encrypted password, and commits through cleanup. Mode "INS"
 * and any other mode take the same path through different statement numbers, only "INS" also sets
 * the state column to "A", and when no row matches ErrorDsc gets a message text instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs{
	/// <summary>
	/// Every call path runs initialize before executePrivate, because initialize builds pr_default
	/// and the fetch buffers that executePrivate reads.
	/// </summary>
	public class pnuc091 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
		/// cleanup also closes the connections this instance opened.
		/// </summary>
		public pnuc091( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context and data stores; with IsMain false, cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public pnuc091( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously on this instance. ErrorDsc starts empty and is filled only when no
		/// row matches aP1_EmpRuc, so an empty aP12_ErrorDsc means the write statement was run.
		/// </summary>
		public void execute( string aP0_Gx_mode ,
							 string aP1_EmpRuc ,
							 string aP2_EmpEmailHost ,
							 string aP3_EmpEmailUser ,
							 string aP4_EmpEmailSenha ,
							 string aP5_EmpEmailRemetente ,
							 string aP6_EmpEmailNombreRemetente ,
							 int aP7_EmpEmailPort ,
							 string aP8_EmpEmailSSL ,
							 long aP9_EmpEmailTimeout ,
							 short aP10_EmpEmailArchivos ,
							 bool aP11_isOAuth ,
							 out string aP12_ErrorDsc )
		{
			this.Gx_mode = aP0_Gx_mode;
			this.AV20EmpRuc = aP1_EmpRuc;
			this.AV11EmpEmailHost = aP2_EmpEmailHost;
			this.AV12EmpEmailUser = aP3_EmpEmailUser;
			this.AV13EmpEmailSenha = aP4_EmpEmailSenha;
			this.AV14EmpEmailRemetente = aP5_EmpEmailRemetente;
			this.AV27EmpEmailNombreRemetente = aP6_EmpEmailNombreRemetente;
			this.AV15EmpEmailPort = aP7_EmpEmailPort;
			this.AV17EmpEmailSSL = aP8_EmpEmailSSL;
			this.AV23EmpEmailTimeout = aP9_EmpEmailTimeout;
			this.AV22EmpEmailArchivos = aP10_EmpEmailArchivos;
			this.AV25isOAuth = aP11_isOAuth;
			// Cleared before the run so that a message from an earlier call on this instance is
			// not handed back again.
			this.AV19ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP12_ErrorDsc=this.AV19ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the message text comes back as the return value; the out
		/// argument lands in the aP12_ErrorDsc field.
		/// </summary>
		public string executeUdp( string aP0_Gx_mode ,
								  string aP1_EmpRuc ,
								  string aP2_EmpEmailHost ,
								  string aP3_EmpEmailUser ,
								  string aP4_EmpEmailSenha ,
								  string aP5_EmpEmailRemetente ,
								  string aP6_EmpEmailNombreRemetente ,
								  int aP7_EmpEmailPort ,
								  string aP8_EmpEmailSSL ,
								  long aP9_EmpEmailTimeout ,
								  short aP10_EmpEmailArchivos ,
								  bool aP11_isOAuth )
		{
			execute(aP0_Gx_mode, aP1_EmpRuc, aP2_EmpEmailHost, aP3_EmpEmailUser, aP4_EmpEmailSenha, aP5_EmpEmailRemetente, aP6_EmpEmailNombreRemetente, aP7_EmpEmailPort, aP8_EmpEmailSSL, aP9_EmpEmailTimeout, aP10_EmpEmailArchivos, aP11_isOAuth, out aP12_ErrorDsc);
			return AV19ErrorDsc ;
		}

		/// <summary>
		/// Runs the procedure on a thread-pool thread against a fresh instance with its own
		/// context, seeded with this context's submit configuration, after copying every input into
		/// it.
		/// </summary>
		public void executeSubmit( string aP0_Gx_mode ,
								   string aP1_EmpRuc ,
								   string aP2_EmpEmailHost ,
								   string aP3_EmpEmailUser ,
								   string aP4_EmpEmailSenha ,
								   string aP5_EmpEmailRemetente ,
								   string aP6_EmpEmailNombreRemetente ,
								   int aP7_EmpEmailPort ,
								   string aP8_EmpEmailSSL ,
								   long aP9_EmpEmailTimeout ,
								   short aP10_EmpEmailArchivos ,
								   bool aP11_isOAuth ,
								   out string aP12_ErrorDsc )
		{
			pnuc091 objpnuc091;
			objpnuc091 = new pnuc091();
			objpnuc091.Gx_mode = aP0_Gx_mode;
			objpnuc091.AV20EmpRuc = aP1_EmpRuc;
			objpnuc091.AV11EmpEmailHost = aP2_EmpEmailHost;
			objpnuc091.AV12EmpEmailUser = aP3_EmpEmailUser;
			objpnuc091.AV13EmpEmailSenha = aP4_EmpEmailSenha;
			objpnuc091.AV14EmpEmailRemetente = aP5_EmpEmailRemetente;
			objpnuc091.AV27EmpEmailNombreRemetente = aP6_EmpEmailNombreRemetente;
			objpnuc091.AV15EmpEmailPort = aP7_EmpEmailPort;
			objpnuc091.AV17EmpEmailSSL = aP8_EmpEmailSSL;
			objpnuc091.AV23EmpEmailTimeout = aP9_EmpEmailTimeout;
			objpnuc091.AV22EmpEmailArchivos = aP10_EmpEmailArchivos;
			objpnuc091.AV25isOAuth = aP11_isOAuth;
			objpnuc091.AV19ErrorDsc = "" ;
			objpnuc091.context.SetSubmitInitialConfig(context);
			objpnuc091.initialize();
			// The wrapped callback receives the new instance as its state object and calls that
			// instance's executePrivate.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc091);
			// The queued run finishes later, so the value given back here is this instance's
			// AV19ErrorDsc, not the queued object's.
			aP12_ErrorDsc=this.AV19ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Exceptions from the background run are written to the event log and then rethrown,
			// so they still surface on the pool thread.
			try
			{
				((pnuc091)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// OAuth accounts count as Google without calling pnuc558; otherwise pnuc558 decides
			// from the host. For example, isOAuth true gives isGoogle true whatever the host is.
			AV26isGoogle = false;
			if ( AV25isOAuth )
			{
				AV26isGoogle = true;
			}
			else
			{
				GXt_boolean1 = AV26isGoogle;
				new pnuc558(context ).execute( AV11EmpEmailHost, out  GXt_boolean1) ;
				AV26isGoogle = GXt_boolean1;
			}
			// Mode "INS" uses statements 0 and 1 and also stores state "A". Any other mode string
			// uses statements 3 and 4 and leaves the state column out.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// Found flag: stays 0 unless the cursor yields a row.
				AV31GXLvl26 = 0;
				// Opens the read by RUC. Each fetch fills the one-element P00B72 arrays bound in
				// initialize, and the lines below copy them into the A fields.
				pr_default.execute(0, new Object[] {AV20EmpRuc});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A156EmpRuc = P00B72_A156EmpRuc[0];
					A163EmpEmailHost = P00B72_A163EmpEmailHost[0];
					n163EmpEmailHost = P00B72_n163EmpEmailHost[0];
					A161EmpEmailUser = P00B72_A161EmpEmailUser[0];
					n161EmpEmailUser = P00B72_n161EmpEmailUser[0];
					A162EmpEmailSenha = P00B72_A162EmpEmailSenha[0];
					n162EmpEmailSenha = P00B72_n162EmpEmailSenha[0];
					A167EmpEmailRemetente = P00B72_A167EmpEmailRemetente[0];
					n167EmpEmailRemetente = P00B72_n167EmpEmailRemetente[0];
					A166EmpEmailPort = P00B72_A166EmpEmailPort[0];
					n166EmpEmailPort = P00B72_n166EmpEmailPort[0];
					A164EmpEmailSSL = P00B72_A164EmpEmailSSL[0];
					n164EmpEmailSSL = P00B72_n164EmpEmailSSL[0];
					A981EmpEmailTimeout = P00B72_A981EmpEmailTimeout[0];
					A979EmpEmailArchivos = P00B72_A979EmpEmailArchivos[0];
					n979EmpEmailArchivos = P00B72_n979EmpEmailArchivos[0];
					A1942EmpEmailIsGoogle = P00B72_A1942EmpEmailIsGoogle[0];
					A2103EmpEmailNombreRemetente = P00B72_A2103EmpEmailNombreRemetente[0];
					n2103EmpEmailNombreRemetente = P00B72_n2103EmpEmailNombreRemetente[0];
					A1941EmpEmailEstado = P00B72_A1941EmpEmailEstado[0];
					AV31GXLvl26 = 1;
					// Every email column is then overwritten from the inputs, and each paired n
					// flag is set false so that the value is written rather than a null.
					A163EmpEmailHost = AV11EmpEmailHost;
					n163EmpEmailHost = false;
					A161EmpEmailUser = AV12EmpEmailUser;
					n161EmpEmailUser = false;
					GXt_char2 = A162EmpEmailSenha;
					// pnuc005 supplies the key that Encrypt64 applies to the plain input password,
					// so the column receives the encrypted text. The value put in GXt_char2 just
					// before is replaced by the out argument.
					new pnuc005(context ).execute( out  GXt_char2) ;
					A162EmpEmailSenha = Encrypt64( AV13EmpEmailSenha, GXt_char2);
					n162EmpEmailSenha = false;
					A167EmpEmailRemetente = AV14EmpEmailRemetente;
					n167EmpEmailRemetente = false;
					A166EmpEmailPort = AV15EmpEmailPort;
					n166EmpEmailPort = false;
					A164EmpEmailSSL = AV17EmpEmailSSL;
					n164EmpEmailSSL = false;
					A981EmpEmailTimeout = AV23EmpEmailTimeout;
					A979EmpEmailArchivos = AV22EmpEmailArchivos;
					n979EmpEmailArchivos = false;
					A1942EmpEmailIsGoogle = AV26isGoogle;
					A2103EmpEmailNombreRemetente = AV27EmpEmailNombreRemetente;
					n2103EmpEmailNombreRemetente = false;
					A1941EmpEmailEstado = "A";
					// Parameter order must match statement 1: each nullable column's flag comes
					// right before its value, timeout and IsGoogle have no flag, and the RUC goes
					// last.
					pr_default.execute(1, new Object[] {n163EmpEmailHost, A163EmpEmailHost, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n167EmpEmailRemetente, A167EmpEmailRemetente, n166EmpEmailPort, A166EmpEmailPort, n164EmpEmailSSL, A164EmpEmailSSL, A981EmpEmailTimeout, n979EmpEmailArchivos, A979EmpEmailArchivos, A1942EmpEmailIsGoogle, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, A1941EmpEmailEstado, A156EmpRuc});
					pr_default.close(1);
					// Marks that table as changed in the data store's smart cache after the write.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
					// Leaves after the first row, so at most one row is written per call.
					if (true) break;
				}
				pr_default.close(0);
				// No row with this RUC: nothing is written, and the text pcfe025 returns for 901
				// and 0 is trimmed into ErrorDsc.
				if ( AV31GXLvl26 == 0 )
				{
					GXt_char2 = AV19ErrorDsc;
					new pcfe025(context ).execute( 901, 0, out  GXt_char2) ;
					AV19ErrorDsc = StringUtil.Trim( GXt_char2);
				}
			}
			else
			{
				// Found flag for the non-insert branch, with the same meaning as AV31GXLvl26.
				AV32GXLvl51 = 0;
				// Same steps as the "INS" branch through statements 3 and 4. The P00B75 buffers
				// have no state column, so state is neither read nor written here.
				pr_default.execute(3, new Object[] {AV20EmpRuc});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A156EmpRuc = P00B75_A156EmpRuc[0];
					A163EmpEmailHost = P00B75_A163EmpEmailHost[0];
					n163EmpEmailHost = P00B75_n163EmpEmailHost[0];
					A161EmpEmailUser = P00B75_A161EmpEmailUser[0];
					n161EmpEmailUser = P00B75_n161EmpEmailUser[0];
					A162EmpEmailSenha = P00B75_A162EmpEmailSenha[0];
					n162EmpEmailSenha = P00B75_n162EmpEmailSenha[0];
					A167EmpEmailRemetente = P00B75_A167EmpEmailRemetente[0];
					n167EmpEmailRemetente = P00B75_n167EmpEmailRemetente[0];
					A166EmpEmailPort = P00B75_A166EmpEmailPort[0];
					n166EmpEmailPort = P00B75_n166EmpEmailPort[0];
					A164EmpEmailSSL = P00B75_A164EmpEmailSSL[0];
					n164EmpEmailSSL = P00B75_n164EmpEmailSSL[0];
					A981EmpEmailTimeout = P00B75_A981EmpEmailTimeout[0];
					A979EmpEmailArchivos = P00B75_A979EmpEmailArchivos[0];
					n979EmpEmailArchivos = P00B75_n979EmpEmailArchivos[0];
					A2103EmpEmailNombreRemetente = P00B75_A2103EmpEmailNombreRemetente[0];
					n2103EmpEmailNombreRemetente = P00B75_n2103EmpEmailNombreRemetente[0];
					A1942EmpEmailIsGoogle = P00B75_A1942EmpEmailIsGoogle[0];
					AV32GXLvl51 = 1;
					A163EmpEmailHost = AV11EmpEmailHost;
					n163EmpEmailHost = false;
					A161EmpEmailUser = AV12EmpEmailUser;
					n161EmpEmailUser = false;
					GXt_char2 = A162EmpEmailSenha;
					new pnuc005(context ).execute( out  GXt_char2) ;
					A162EmpEmailSenha = Encrypt64( AV13EmpEmailSenha, GXt_char2);
					n162EmpEmailSenha = false;
					A167EmpEmailRemetente = AV14EmpEmailRemetente;
					n167EmpEmailRemetente = false;
					A166EmpEmailPort = AV15EmpEmailPort;
					n166EmpEmailPort = false;
					A164EmpEmailSSL = AV17EmpEmailSSL;
					n164EmpEmailSSL = false;
					A981EmpEmailTimeout = AV23EmpEmailTimeout;
					A979EmpEmailArchivos = AV22EmpEmailArchivos;
					n979EmpEmailArchivos = false;
					A2103EmpEmailNombreRemetente = AV27EmpEmailNombreRemetente;
					n2103EmpEmailNombreRemetente = false;
					A1942EmpEmailIsGoogle = AV26isGoogle;
					// Takes the same values as statement 1 except the state, and here the sender
					// name comes before IsGoogle. Keep this order in step with statement 4.
					pr_default.execute(4, new Object[] {n163EmpEmailHost, A163EmpEmailHost, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n167EmpEmailRemetente, A167EmpEmailRemetente, n166EmpEmailPort, A166EmpEmailPort, n164EmpEmailSSL, A164EmpEmailSSL, A981EmpEmailTimeout, n979EmpEmailArchivos, A979EmpEmailArchivos, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, A1942EmpEmailIsGoogle, A156EmpRuc});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT");
					if (true) break;
				}
				pr_default.close(3);
				if ( AV32GXLvl51 == 0 )
				{
					GXt_char2 = AV19ErrorDsc;
					new pcfe025(context ).execute( 901, 0, out  GXt_char2) ;
					AV19ErrorDsc = StringUtil.Trim( GXt_char2);
				}
			}
			// The commit in cleanup runs on both paths, including when no row matched.
			cleanup();
		}

      /// <summary>
      /// Commits under this procedure's name and closes cursors. It closes connections only for a
      /// standalone instance, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc091",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every row field to empty and builds the fetch buffers and the provider. It must run
      /// before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         A156EmpRuc = "";
         A163EmpEmailHost = "";
         A161EmpEmailUser = "";
         A162EmpEmailSenha = "";
         A167EmpEmailRemetente = "";
         A164EmpEmailSSL = "";
         A2103EmpEmailNombreRemetente = "";
         A1941EmpEmailEstado = "";
         scmdbuf = "";
         P00B72_A156EmpRuc = new string[] {""} ;
         P00B72_A163EmpEmailHost = new string[] {""} ;
         P00B72_n163EmpEmailHost = new bool[] {false} ;
         P00B72_A161EmpEmailUser = new string[] {""} ;
         P00B72_n161EmpEmailUser = new bool[] {false} ;
         P00B72_A162EmpEmailSenha = new string[] {""} ;
         P00B72_n162EmpEmailSenha = new bool[] {false} ;
         P00B72_A167EmpEmailRemetente = new string[] {""} ;
         P00B72_n167EmpEmailRemetente = new bool[] {false} ;
         // Numeric buffers are created as one-element arrays, so they start at 0.
         P00B72_A166EmpEmailPort = new int[1] ;
         P00B72_n166EmpEmailPort = new bool[] {false} ;
         P00B72_A164EmpEmailSSL = new string[] {""} ;
         P00B72_n164EmpEmailSSL = new bool[] {false} ;
         P00B72_A981EmpEmailTimeout = new long[1] ;
         P00B72_A979EmpEmailArchivos = new short[1] ;
         P00B72_n979EmpEmailArchivos = new bool[] {false} ;
         P00B72_A1942EmpEmailIsGoogle = new bool[] {false} ;
         P00B72_A2103EmpEmailNombreRemetente = new string[] {""} ;
         P00B72_n2103EmpEmailNombreRemetente = new bool[] {false} ;
         P00B72_A1941EmpEmailEstado = new string[] {""} ;
         P00B75_A156EmpRuc = new string[] {""} ;
         P00B75_A163EmpEmailHost = new string[] {""} ;
         P00B75_n163EmpEmailHost = new bool[] {false} ;
         P00B75_A161EmpEmailUser = new string[] {""} ;
         P00B75_n161EmpEmailUser = new bool[] {false} ;
         P00B75_A162EmpEmailSenha = new string[] {""} ;
         P00B75_n162EmpEmailSenha = new bool[] {false} ;
         P00B75_A167EmpEmailRemetente = new string[] {""} ;
         P00B75_n167EmpEmailRemetente = new bool[] {false} ;
         P00B75_A166EmpEmailPort = new int[1] ;
         P00B75_n166EmpEmailPort = new bool[] {false} ;
         P00B75_A164EmpEmailSSL = new string[] {""} ;
         P00B75_n164EmpEmailSSL = new bool[] {false} ;
         P00B75_A981EmpEmailTimeout = new long[1] ;
         P00B75_A979EmpEmailArchivos = new short[1] ;
         P00B75_n979EmpEmailArchivos = new bool[] {false} ;
         P00B75_A2103EmpEmailNombreRemetente = new string[] {""} ;
         P00B75_n2103EmpEmailNombreRemetente = new bool[] {false} ;
         P00B75_A1942EmpEmailIsGoogle = new bool[] {false} ;
         GXt_char2 = "";
         // Each inner array holds the output buffers for one statement number. Slot 0 gets P00B72
         // and slot 3 gets P00B75, matching the reads opened with execute(0) and execute(3), and
         // the write slots stay empty. Buffer order must match each read's column order.
         pr_default = new DataStoreProvider(context, new pnuc091__default(),
            new Object[][ ] {
                new Object[] {
               P00B72_A156EmpRuc, P00B72_A163EmpEmailHost, P00B72_n163EmpEmailHost, P00B72_A161EmpEmailUser, P00B72_n161EmpEmailUser, P00B72_A162EmpEmailSenha, P00B72_n162EmpEmailSenha, P00B72_A167EmpEmailRemetente, P00B72_n167EmpEmailRemetente, P00B72_A166EmpEmailPort,
               P00B72_n166EmpEmailPort, P00B72_A164EmpEmailSSL, P00B72_n164EmpEmailSSL, P00B72_A981EmpEmailTimeout, P00B72_A979EmpEmailArchivos, P00B72_n979EmpEmailArchivos, P00B72_A1942EmpEmailIsGoogle, P00B72_A2103EmpEmailNombreRemetente, P00B72_n2103EmpEmailNombreRemetente, P00B72_A1941EmpEmailEstado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00B75_A156EmpRuc, P00B75_A163EmpEmailHost, P00B75_n163EmpEmailHost, P00B75_A161EmpEmailUser, P00B75_n161EmpEmailUser, P00B75_A162EmpEmailSenha, P00B75_n162EmpEmailSenha, P00B75_A167EmpEmailRemetente, P00B75_n167EmpEmailRemetente, P00B75_A166EmpEmailPort,
               P00B75_n166EmpEmailPort, P00B75_A164EmpEmailSSL, P00B75_n164EmpEmailSSL, P00B75_A981EmpEmailTimeout, P00B75_A979EmpEmailArchivos, P00B75_n979EmpEmailArchivos, P00B75_A2103EmpEmailNombreRemetente, P00B75_n2103EmpEmailNombreRemetente, P00B75_A1942EmpEmailIsGoogle
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left on the shared context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Input copies carry the AV prefix and row columns the A prefix; each n flag marks its A
      /// column as null.
      /// </summary>
      private short AV22EmpEmailArchivos ;
      /// <summary>
      /// Found flags for the two branches: 1 once a row was fetched.
      /// </summary>
      private short AV31GXLvl26 ;
      private short A979EmpEmailArchivos ;
      private short AV32GXLvl51 ;
      private int AV15EmpEmailPort ;
      private int A166EmpEmailPort ;
      private long AV23EmpEmailTimeout ;
      private long A981EmpEmailTimeout ;
      private string Gx_mode ;
      private string AV20EmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      /// <summary>
      /// Temporary for out arguments, shared by the key call and the message call.
      /// </summary>
      private string GXt_char2 ;
      private bool AV25isOAuth ;
      private bool AV26isGoogle ;
      private bool GXt_boolean1 ;
      private bool n163EmpEmailHost ;
      private bool n161EmpEmailUser ;
      private bool n162EmpEmailSenha ;
      private bool n167EmpEmailRemetente ;
      private bool n166EmpEmailPort ;
      private bool n164EmpEmailSSL ;
      private bool n979EmpEmailArchivos ;
      private bool A1942EmpEmailIsGoogle ;
      private bool n2103EmpEmailNombreRemetente ;
      private string AV11EmpEmailHost ;
      private string AV12EmpEmailUser ;
      private string AV13EmpEmailSenha ;
      private string AV14EmpEmailRemetente ;
      private string AV27EmpEmailNombreRemetente ;
      private string AV17EmpEmailSSL ;
      private string AV19ErrorDsc ;
      private string A163EmpEmailHost ;
      private string A161EmpEmailUser ;
      private string A162EmpEmailSenha ;
      private string A167EmpEmailRemetente ;
      private string A164EmpEmailSSL ;
      private string A2103EmpEmailNombreRemetente ;
      private string A1941EmpEmailEstado ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Target of executeUdp's out argument.
      /// </summary>
      private string aP12_ErrorDsc ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider fills for each fetched row of statement 0; the P00B75 set
      /// below serves statement 3.
      /// </summary>
      private string[] P00B72_A156EmpRuc ;
      private string[] P00B72_A163EmpEmailHost ;
      private bool[] P00B72_n163EmpEmailHost ;
      private string[] P00B72_A161EmpEmailUser ;
      private bool[] P00B72_n161EmpEmailUser ;
      private string[] P00B72_A162EmpEmailSenha ;
      private bool[] P00B72_n162EmpEmailSenha ;
      private string[] P00B72_A167EmpEmailRemetente ;
      private bool[] P00B72_n167EmpEmailRemetente ;
      private int[] P00B72_A166EmpEmailPort ;
      private bool[] P00B72_n166EmpEmailPort ;
      private string[] P00B72_A164EmpEmailSSL ;
      private bool[] P00B72_n164EmpEmailSSL ;
      private long[] P00B72_A981EmpEmailTimeout ;
      private short[] P00B72_A979EmpEmailArchivos ;
      private bool[] P00B72_n979EmpEmailArchivos ;
      private bool[] P00B72_A1942EmpEmailIsGoogle ;
      private string[] P00B72_A2103EmpEmailNombreRemetente ;
      private bool[] P00B72_n2103EmpEmailNombreRemetente ;
      private string[] P00B72_A1941EmpEmailEstado ;
      private string[] P00B75_A156EmpRuc ;
      private string[] P00B75_A163EmpEmailHost ;
      private bool[] P00B75_n163EmpEmailHost ;
      private string[] P00B75_A161EmpEmailUser ;
      private bool[] P00B75_n161EmpEmailUser ;
      private string[] P00B75_A162EmpEmailSenha ;
      private bool[] P00B75_n162EmpEmailSenha ;
      private string[] P00B75_A167EmpEmailRemetente ;
      private bool[] P00B75_n167EmpEmailRemetente ;
      private int[] P00B75_A166EmpEmailPort ;
      private bool[] P00B75_n166EmpEmailPort ;
      private string[] P00B75_A164EmpEmailSSL ;
      private bool[] P00B75_n164EmpEmailSSL ;
      private long[] P00B75_A981EmpEmailTimeout ;
      private short[] P00B75_A979EmpEmailArchivos ;
      private bool[] P00B75_n979EmpEmailArchivos ;
      private string[] P00B75_A2103EmpEmailNombreRemetente ;
      private bool[] P00B75_n2103EmpEmailNombreRemetente ;
      private bool[] P00B75_A1942EmpEmailIsGoogle ;
   }

}
