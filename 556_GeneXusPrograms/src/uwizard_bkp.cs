/*
 * Runs a Windows installation wizard built on the GeneXus desktop UI classes. It checks
 * prerequisites and collects database and IIS settings over several tab pages. Once the user
 * confirms, it writes the connection settings, creates or reuses the database, runs helper
 * executables, sets up IIS application pools and virtual directories, registers ASP.NET and
 * installs root certificates. Main starts the panel; the start event E12V1S2 loads paths, the DBMS
 * name and defaults; the Next and Back buttons move AV5ActivePage and call S142 to show the
 * matching tab. All routines share state through the AV fields, and during installation AV66Segue
 * is the continue flag that each failing step clears.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Diagnostics;
using com.genexus;
using com.genexus.ui;
using com.genexus.uifactory;
namespace GeneXus.Programs {
	/// <summary>
	/// Desktop work panel that holds its own form metadata, controls and event handlers. The
	/// handlers and the numbered S routines pass almost nothing as arguments and instead read and
	/// write the protected AV fields, so the order in which they run decides what each one sees.
	/// </summary>
	public class uwizard_bkp : GXWorkpanel {
		/// <summary>
		/// Entry point. Each argument that starts with the 8-character prefix \config: sets the
		/// configuration file name from the rest of that argument, so \config:app.config selects
		/// app.config. The other arguments are collected and passed on. Any exception is written to
		/// the event log under the "Design" source and then rethrown, so the process still fails.
		/// </summary>
		public static int Main( string [] args )
		{
			try
			{
				ArrayList parms = new ArrayList();
				uwizard_bkp pgm ;
				foreach (String a in args) {
					if (a.StartsWith("\\config:")){
						GeneXus.Configuration.Config.ConfigFileName = a.Substring(8);
					}	else {
						parms.Add(a);
					}
				}
				// Rebuilds args without the configuration switches and keeps the other arguments
				// in their original order.
				args = (String[])(parms.ToArray(typeof(String)));
				java.lang.Class me = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.uwizard_bkp"));
				com.genexus.Application.init(me);
				// Handle -1 with a new ModelContext selects the main-program constructor, which
				// creates its own context and sets IsMain.
				pgm = new GeneXus.Programs.uwizard_bkp(-1, new ModelContext(me));
				com.genexus.Application.realMainProgram = pgm;
				pgm.executeCmdLine(args);
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Receives the filtered arguments but does not read them; it only runs the panel.
		/// </summary>
		public void executeCmdLine(string[] args)
		{
			execute();
		}
		


		/// <summary>
		/// Main-program constructor. It creates a fresh GxContext and loads the data stores into
		/// it; S262 later reconnects the "default" one. It sets IsMain so cleanup closes this
		/// context's connections, and it selects the Blank theme that every GetImagePath call below
		/// passes on through GetTheme.
		/// </summary>
		public uwizard_bkp(int hnd,
						   ModelContext jContext):base( hnd,jContext)
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		
		/// <summary>
		/// Constructor for use from another program. It shares the caller's context and leaves
		/// IsMain false, so cleanup leaves that context's connections open.
		/// </summary>
		public uwizard_bkp( IGxContext context ) : base( -1, (ModelContext)null)
		{
			this.context = context;
			IsMain = false;
		}
		
		/// <summary>
		/// Same as the previous constructor, but it also passes a handle and a model context to the
		/// base class.
		/// </summary>
		public uwizard_bkp( IGxContext context ,
		                int hnd ,
		                ModelContext jContext ) : base( hnd, jContext)
		{
			this.context = context;
			IsMain = false;
		}
		
		/// <summary>
		/// The getters from here through getAutocenter return fixed form metadata to the
		/// GXWorkpanel base: the name and title, a 681 by 464 size that matches GXPanel1 in screen,
		/// and no menu bar. The window is non-modal, autocentered and has no maximize or minimize
		/// button, and its help file is the same one set on every input control.
		/// </summary>
		public override String getObjectName( )
		{
			return "Wizard_BKP";
		}
		
		public override String getFrmTitle( )
		{
			return "Wizard_BKP";
		}
		
		public override GXMenuBar getMenuBar( )
		{
			return null;
		}
		
		public override int getFrmTop( )
		{
			return 0;
		}
		
		public override int getFrmLeft( )
		{
			return 0;
		}
		
		public override int getFrmWidth( )
		{
			return 681;
		}
		
		public override int getFrmHeight( )
		{
			return 464;
		}
		
		public override String getHelpId( )
		{
			return "HLP_Wizard_BKP.htm";
		}
		
		public override int getFrmBackground( )
		{
			return UIFactory.getColor(20);
		}
		
		public override int getFrmForeground( )
		{
			return UIFactory.getColor(8);
		}
		
		public override bool isMainProgram( )
		{
			return true;
		}
		
		public override bool isModal( )
		{
			return false;
		}
		
		protected bool hasDBAccess( )
		{
			return false;
		}
		
		public override int getRefreshTimeout( )
		{
			return 0;
		}
		
		public override bool getRefreshTimeoutAlways( )
		{
			return true;
		}
		
		public override bool getPaintAfterStart( )
		{
			return true;
		}
		
		public override int getBorderStyle( )
		{
			return 2;
		}
		
		public override bool getMaxButton( )
		{
			return false;
		}
		
		public override bool getMinButton( )
		{
			return false;
		}
		
		public override bool getCtrlBox( )
		{
			return true;
		}
		
		public override bool getShowInTaskbar( )
		{
			return true;
		}
		
		public override String getFormIcon( )
		{
			return "favicon.ico";
		}
		
		public override bool getAutocenter( )
		{
			return true;
		}
		
		/// <summary>
		/// execute and executePrivate only hand control to the inherited start().
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}
		
		void executePrivate( )
		{
			start();
		}
		
		/// <summary>
		/// Start-event hook. E11V1S2 only calls the empty nextLoad, so a refresh does no work here
		/// beyond syncing fields and controls.
		/// </summary>
		public override void standAlone( )
		{
			/* Execute Start event if defined. */
			E11V1S2 ();
		}
		
		/// <summary>
		/// Refresh first reads every bound control into its AV field, so standAlone sees the
		/// current input. It then writes the fields back to the controls, so values set in code
		/// appear on screen.
		/// </summary>
		public override void GXRefresh( )
		{
			ControlsToVariables() ;
			GXRefreshCommand() ;
		}
		
		protected void GXRefreshCommand( )
		{
			standAlone() ;
			VariablesToControls() ;
		}
		
		/// <summary>
		/// Runs the start event E12V1S2. If E12V1S2 left returnInSub set, cleanup runs when
		/// canCleanup allows it, and the rest of GXStart is skipped.
		/// </summary>
		public override void GXStart( )
		{
			E12V1S2 ();
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}
		
		/// <summary>
		/// Start event, and its order matters. It may restart the program elevated, then fixes the
		/// language, derives the install paths and asks pnuc089 for the DBMS name. S122 may then
		/// hand over to an updater. S132 loads defaults and shows step 1 before the paths are
		/// switched to the web and files folders. Any exception is caught and shown as a message,
		/// and the wizard stays open.
		/// </summary>
		protected void E12V1S2( )
		{
			/* Execute user event: E12V1S2 */
			eventNoLevelContext();
			try
			{
                // Full path of the running executable, reused below to launch an elevated copy.
                AV55PgmnameFile = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
				// Without administrator rights, the program starts a second copy of itself with
				// the runas verb, which asks Windows for elevation, and S112 then ends this copy.
				// Only a copy that has those rights goes on to build the wizard.
				if ( ! AV47MigrateUtils.possuipermissaoadmin() )
				{
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(AV55PgmnameFile);
                    startInfo.Verb = "runas";                    
                    System.Diagnostics.Process.Start(startInfo);
					S112 ();
					if (returnInSub)
					{
						if ( canCleanup() )
						{
							returnInSub = true;
							cleanup();
						}
						return;
					}
				}        				
				// The language is forced to Spanish on every run; SetLanguage is called only when
				// the context's current language differs.
				AV37idioma = "Spanish";
				if ( StringUtil.StrCmp(AV37idioma, context.GetLanguage( )) != 0 )
				{
					AV7auxNumeric = (short)(context.SetLanguage( AV37idioma));
				}
				// Startup folder of the executable. AV14CaminhoWin adds a trailing backslash so
				// S252 can append helper executable names directly. AV12caminhoImagens points at
				// the Imagens subfolder, which S132 uses for the logo.
				AV77VDPath = System.Windows.Forms.Application.StartupPath;
				AV14CaminhoWin = AV77VDPath + "\\";
				AV12caminhoImagens = AV77VDPath + "\\Imagens\\";
				// pnuc089 returns the DBMS name, which later code compares with "sqlserver" and
				// "oracle", plus an error text. An error is only shown, and the start continues.
				new GeneXus.Programs.pnuc089(context, remoteHandle, base.context).execute( out  AV24DBMS, out  AV33ErrorDsc) ;
                if (!string.IsNullOrEmpty(StringUtil.RTrim(AV33ErrorDsc)))
				{
					GXutil.msg( me(), "Error: "+AV33ErrorDsc);
				}
				// The migration database object gets the DBMS before any connection test; S192,
				// S362 and S252 set the same property again before each use.
				AV45MigrateDatabase.gxTpr_Banco = AV24DBMS;
				// S122 asks pupd070 whether an update is due. If one is, S122 launches the updater
				// and ends this process before any UI defaults are loaded.
				S122 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
				// S132 sets defaults and captions and then calls S142 while AV5ActivePage is still
				// 0. S142 resets the step to 1 and runs the prerequisite checks in S312.
				S132 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
				// Path derivation example: a startup folder C:\App\win gives AV38DorraViaPath
				// C:\App and AV77VDPath C:\App\web, the parent of each module's IIS folder in
				// S282. It also gives AV11CaminhoDirFiles C:\App\files, the data folder that S252
				// passes to apnuc043.exe.
				AV38DorraViaPath = StringUtil.StringReplace( AV77VDPath, "\\win", "");
				AV77VDPath = StringUtil.StringReplace( AV77VDPath, "win", "web");
				AV11CaminhoDirFiles = AV77VDPath;
				AV11CaminhoDirFiles = StringUtil.StringReplace( AV11CaminhoDirFiles, "\\web", "\\files");
				// Lets S152 show its database-exists or database-created message once; S152 clears
				// the flag after the first message.
				AV42isShowMensagemBanco = true;
			}
			catch( Exception e)
			{
				// Any exception from the steps above ends the start event here. The message is
				// shown, and the panel stays open with whatever state had been set so far.
				AV33ErrorDsc = e.ToString();
                GXutil.msg(me(), "Error: " + AV33ErrorDsc);
			}
		}
		
		/// <summary>
		/// Next button; the action depends on the current step. Step 1 moves to the database step.
		/// Step 2 validates the database fields and connection before moving on. Step 3 requires a
		/// server name, then jumps straight to step 5 and runs the confirmation and installation in
		/// S162. Step 4 can only be reached by going back from step 5, and it runs S162 again. Step
		/// 5 ends the process, and any other value resets to step 1.
		/// </summary>
		protected void E13V1S2( )
		{
			/* 'Proximo' Routine */
			eventLevelContext();
			if ( AV5ActivePage == 1 )
			{
				AV5ActivePage = (short)(AV5ActivePage+1);
				S142 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
			else if ( AV5ActivePage == 2 )
			{
                // Host, user and password are always required. The database name is also required
                // unless the DBMS is "oracle", whose connection in S262 uses only the host.
                if (string.IsNullOrEmpty(StringUtil.RTrim(AV22DBHostName)) || string.IsNullOrEmpty(StringUtil.RTrim(AV26DBUserName)) || string.IsNullOrEmpty(StringUtil.RTrim(AV27DBUserPassword)) || (string.IsNullOrEmpty(StringUtil.RTrim(AV25DBName)) && StringUtil.StrCmp(AV24DBMS, "oracle") != 0))
				{
					GXutil.msg( me(), "¡Es necesario informar los campos relativos al base de datos!");
				}
				else
				{
                    // AV54ParWebTipo 3 is the third radio option built in screen, the hosted
                    // choice. Installing only the web module with that choice is refused, and the
                    // step does not change.
                    if ((AV50ModuloWeb && !AV49ModuloDorraVia && !AV48ModuloFirma) && AV54ParWebTipo == 3)
					{
						GXutil.msg( me(), "No es necesario instalar el módulo DorraVia Web para hacer uso del servicio de hospedaje de Corvalia.");
					}
					else
					{
						// S152 tests the server connection, decides whether a new database is
						// needed and sets AV51nomeBancoValido. The step advances only when that
						// flag is true.
						S152 ();
						if (returnInSub)
						{
							if ( canCleanup() )
							{
								returnInSub = true;
								cleanup();
							}
							return;
						}
						if ( AV51nomeBancoValido )
						{
							AV5ActivePage = (short)(AV5ActivePage+1);
							S142 ();
							if (returnInSub)
							{
								if ( canCleanup() )
								{
									returnInSub = true;
									cleanup();
								}
								return;
							}
						}
					}
				}
			}
			else if ( AV5ActivePage == 3 )
			{
                if (string.IsNullOrEmpty(StringUtil.RTrim(AV79VDServerName)))
				{
					GXutil.msg( me(), "Nombre del servidor no puede estar vacío.");
				}
				else
				{
					// Step 3 skips step 4: AV5ActivePage becomes 5, and S162 asks for
					// confirmation. On yes, S162 sets the step to 5 again; on no, it goes back to
					// 3.
					AV5ActivePage = (short)(AV5ActivePage+2);
					S162 ();
					if (returnInSub)
					{
						if ( canCleanup() )
						{
							returnInSub = true;
							cleanup();
						}
						return;
					}
				}
			}
			else if ( AV5ActivePage == 4 )
			{
				S162 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
			else if ( AV5ActivePage == 5 )
			{
				// On step 5, Next acts as Close: S112 ends the process.
				S112 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
			else
			{
				// Any unexpected step value restarts the wizard at step 1.
				AV5ActivePage = 1;
				S142 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
			eventLevelResetContext();
		}
		
		/// <summary>
		/// Item event of the configure-IIS checkbox. It reapplies the site-step rules in S172, so
		/// the IIS controls follow the new choice.
		/// </summary>
		protected void E14V1S2( )
		{
			/* 'Validacao' Routine */
			eventLevelContext();
			S172 ();
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}
		
		/// <summary>
		/// Focus event of the database password edit. If host, user or password is empty, or the
		/// database name is empty for a DBMS other than "oracle", it warns and moves the focus back
		/// to the host edit.
		/// </summary>
		protected void E15V1S2( )
		{
			/* 'ValidarSenhaBD' Routine */
			eventLevelContext();
            if (!(!string.IsNullOrEmpty(StringUtil.RTrim(AV22DBHostName)) && !string.IsNullOrEmpty(StringUtil.RTrim(AV26DBUserName)) && !string.IsNullOrEmpty(StringUtil.RTrim(AV27DBUserPassword)) && (!string.IsNullOrEmpty(StringUtil.RTrim(AV25DBName)) || StringUtil.StrCmp(AV24DBMS, "oracle") == 0)))
			{
				GXutil.msg( me(), "¡Es necesario informar los campos relativos al base de datos!");
				setFocus(edtavDbhostname);
			}
		}
		
		/// <summary>
		/// Focus event of the database name edit. Once the required fields are filled, it cleans
		/// the name when a new database is to be created. It then reruns S152, so the
		/// create-or-reuse decision follows the name the user typed.
		/// </summary>
		protected void E16V1S2( )
		{
			/* 'ValidarBD' Routine */
			eventLevelContext();
            if (!string.IsNullOrEmpty(StringUtil.RTrim(AV22DBHostName)) && !string.IsNullOrEmpty(StringUtil.RTrim(AV26DBUserName)) && !string.IsNullOrEmpty(StringUtil.RTrim(AV27DBUserPassword)) && (!string.IsNullOrEmpty(StringUtil.RTrim(AV25DBName)) || StringUtil.StrCmp(AV24DBMS, "oracle") == 0))
			{
				// Each of the characters - / * & $ # @ ! and . becomes an underscore, and the edit
				// is updated after every replacement; for example, my-db.v2 becomes my_db_v2.
				if ( StringUtil.StrCmp(AV21DBCriarNovaBD, "S") == 0 )
				{
	                AV25DBName = StringUtil.StringReplace(AV25DBName, "-", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "/", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "*", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "&", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "$", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "#", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "@", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, "!", "_");
					edtavDbname.setValue( AV25DBName );
					AV25DBName = StringUtil.StringReplace(AV25DBName, ".", "_");
					edtavDbname.setValue( AV25DBName );
				}
				S152 ();
				if (returnInSub)
				{
					if ( canCleanup() )
					{
						returnInSub = true;
						cleanup();
					}
					return;
				}
			}
		}
		
		/// <summary>
		/// Focus event of the pool identity combo. S182 shows the account fields only for the
		/// specific-user identity.
		/// </summary>
		protected void E17V1S2( )
		{
			/* 'ValidarVDAppPoolIdentity' Routine */
			eventLevelContext();
			S182 ();
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}
		
		/// <summary>
		/// Back button: moves one step back and shows that step. From step 1 the value would become
		/// 0, which S142 turns back into step 1; S142 also disables Back on step 1.
		/// </summary>
		protected void E18V1S2( )
		{
			/* 'Anterior' Routine */
			eventLevelContext();
			AV5ActivePage = (short)(AV5ActivePage-1);
			S142 ();
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
			eventLevelResetContext();
		}
		
		/// <summary>
		/// Close button: S112 ends the process at once, without calling cleanup.
		/// </summary>
		protected void E19V1S2( )
		{
			/* 'Sair' Routine */
			eventLevelContext();
			S112 ();
			if (returnInSub)
			{
				if ( canCleanup() )
				{
					returnInSub = true;
					cleanup();
				}
				return;
			}
		}

        /// <summary>
        /// Test-connection button. S192 checks the server login without a database name and stores
        /// the upper-cased state. "OPEN" means success. For any other state, the "ERRO:" prefix is
        /// removed before display, so ERRO:LOGIN FAILED is shown as Error: LOGIN FAILED.
        /// </summary>
        protected void E20V1S2()
        {
            /* 'ValidarConexaoBD' Routine */
            eventLevelContext();
            S192();
            if (returnInSub)
            {
                if ( canCleanup() )
                {
                    returnInSub = true;
                    cleanup();
                }
                return;
            }
            if (StringUtil.StrCmp(AV19ConnectionState, "OPEN") != 0)
            {
                GXutil.msg(me(), "Error: " + StringUtil.StringReplace(AV19ConnectionState, "ERRO:", ""));
            }
            else
            {
                GXutil.msg(me(), "¡Éxito! ¡Usuario y contraseña son válidos!");
            }
        }
		
		/// <summary>
		/// Applies the site-step rules. With IIS configuration off, it disables the server, site,
		/// pool and run options, forces ASP.NET registration and run-after-finish to "N", and marks
		/// all six module status icons as cancelled. With IIS configuration on, it refills the
		/// server name with this computer's name, enables the inputs, reloads the website list in
		/// S202 and rereads the installed modules in S212. S182 runs last, so the chosen pool
		/// identity decides whether the account fields stay visible after S212 has set them.
		/// </summary>
		protected void S172( )
		{
			/* 'VALIDACOESSITE' Routine */
			bttBtnproximo.setGXEnabled(1);
			if ( StringUtil.StrCmp(AV17ConfigurarIIS, "N") == 0 )
			{
				edtavVdservername.setEnabled(0);
				cmbavWebsites.setEnabled(0);
				AV60RegistrarASPNET_IIS = "N";
				chkavRegistraraspnet_iis.setValue( AV60RegistrarASPNET_IIS );
				chkavRegistraraspnet_iis.setEnabled(0);
				chkavExecutarapp.setEnabled(0);
				AV35ExecutarApp = "N";
				chkavExecutarapp.setValue( AV35ExecutarApp );
				if ( cmbavVdapppoolidentity.getEnabled() == 1 )
				{
					cmbavVdapppoolidentity.setEnabled(0);
				}
				edtavVdappusername.setEnabled(0);
				edtavVdappuserpassword.setEnabled(0);
				imgImgvddorravia.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgpooldorravia.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgvdweb.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgpoolweb.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgvdfirma.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgpoolfirma.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
			}
			else
			{
				// obterinfosistema with "csname" on "localhost" returns a collection, and its
				// first item, trimmed, becomes the server name; the user can still overwrite it in
				// the edit.
				AV15CharacterCollection = AV47MigrateUtils.obterinfosistema("csname", "localhost");
                AV79VDServerName = StringUtil.Trim(AV15CharacterCollection.GetString(1));
				edtavVdservername.setValue( AV79VDServerName );
				edtavVdservername.setEnabled(1);
				chkavRegistraraspnet_iis.setEnabled(1);
				// Run-after-finish needs the AV49ModuloDorraVia or AV50ModuloWeb module. Here
				// these flags still hold the values from the previous S212 run, because S212 is
				// only called further down.
				if ( AV49ModuloDorraVia || AV50ModuloWeb )
				{
					chkavExecutarapp.setEnabled(1);
				}
				else
				{
					chkavExecutarapp.setEnabled(0);
					AV35ExecutarApp = "N";
					chkavExecutarapp.setValue( AV35ExecutarApp );
				}
				if ( cmbavVdapppoolidentity.getEnabled() == 0 )
				{
					cmbavVdapppoolidentity.setEnabled(1);
				}
				edtavVdappusername.setEnabled(1);
				edtavVdappuserpassword.setEnabled(1);
				S202 ();
				if (returnInSub) return;
				S212 ();
				if (returnInSub) return;
			}
			S182 ();
			if (returnInSub) return;
		}
		
		/// <summary>
		/// Reloads the website combo from the IIS manager. An empty server name only sets a status
		/// message. While the list loads, the combo is emptied and disabled, and the status label
		/// is repainted so the wait message is visible. On error the combo stays empty and
		/// disabled, and with IIS configuration on, S322 will later refuse to install.
		/// </summary>
		protected void S202( )
		{
			/* 'RELOADINSTALLEDAPPS' Routine */
            if (!string.IsNullOrEmpty(StringUtil.RTrim(AV79VDServerName)))
			{
				((GXComboBox)cmbavWebsites.getGXComponent()).removeAllItems();
				cmbavWebsites.setEnabled(0);
				lblTxbstatusiis.setCaption("Espere, cargando lista de web sites...");
				lblTxbstatusiis.repaint();
				cmbavWebsites.repaint();
				AV69StringWebSites = AV46MigrateIISManager.getwebsites("");
				if ( AV46MigrateIISManager.gxTpr_Errors )
				{
					GXutil.msg( me(), "¡Ocurrió un error al buscar los Web Sites! Tiene que ejecutar el instalador como administrador.");
					lblTxbstatusiis.setCaption( StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
					lblTxbstatusiis.repaint();
				}
				else
				{
					// getwebsites returns entries that each end with "|". Each entry has a numeric
					// site code in characters 1 to 3 and the name from character 5, cut at 40
					// characters. For "001 Default Web Site|002 Intranet|" the loop adds (1,
					// Default Web Site) and (2, Intranet). Text after the last "|" is ignored, and
					// an empty string adds nothing.
					AV43Len = (short)(StringUtil.Len( AV69StringWebSites));
					AV57PosIni = 1;
					while ( true )
					{
						AV56Pos = (short)(StringUtil.StringSearch( AV69StringWebSites, "|", AV57PosIni));
						if ( 0 == AV56Pos )
						{
							break;
						}
						// The entry runs from AV57PosIni up to the character before the separator;
						// in the example, the first separator is at 21, so characters 1 to 20 are
						// taken.
						AV71TextoAux = StringUtil.Substring( AV69StringWebSites, AV57PosIni, AV56Pos-AV57PosIni);
                        AV83WSCode = (short)(NumberUtil.Val(StringUtil.Substring(AV71TextoAux, 1, 3), "."));
						AV84WSName = StringUtil.Substring( AV71TextoAux, 5, 40);
						((GXComboBox)cmbavWebsites.getGXComponent()).addItem(AV83WSCode, AV84WSName, 0);
						// The search resumes one character past the separator, and a StringSearch
						// result of 0 ends the loop.
						AV57PosIni = (short)(AV56Pos+1);
					}
					cmbavWebsites.setEnabled(1);
					lblTxbstatusiis.setCaption("");
					lblTxbstatusiis.repaint();
					cmbavWebsites.repaint();
				}
			}
			else
			{
				lblTxbstatusiis.setCaption("Nombre Servidor no puede estar vacío.");
				lblTxbstatusiis.repaint();
			}
		}
		
		/// <summary>
		/// Reads three values under the AV70SubKey registry key in LocalMachine; a module counts as
		/// installed only when its value is exactly "Sim". Each flag sets its module icon and its
		/// two site-step icons. For AV49ModuloDorraVia, the pool identity is also reset to 0, and
		/// the identity and account controls are shown or hidden with the flag.
		/// </summary>
		protected void S212( )
		{
			/* 'DORRAVIAMODULOS' Routine */
            AV70SubKey = @"Software\Migrate\DorraVia";
			AV49ModuloDorraVia = (StringUtil.StrCmp(AV47MigrateUtils.lerregistro("LocalMachine", AV70SubKey, "DorraVia"), "Sim") == 0);
			if ( AV49ModuloDorraVia )
			{
				imgImgmod1.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				imgImgvddorravia.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				imgImgpooldorravia.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				AV72VDAppPoolIdentity = 0;
				cmbavVdapppoolidentity.setValue( AV72VDAppPoolIdentity );
				cmbavVdapppoolidentity.setVisible(1);
				lblLabelcontrol20.setGXVisible(1);
				edtavVdappusername.setVisible(1);
				edtavVdappuserpassword.setVisible(1);
				lblLblvdappusername.setGXVisible(1);
				lblLblvdappuserpassword.setGXVisible(1);
			}
			else
			{
				imgImgmod1.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgvddorravia.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgpooldorravia.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				AV72VDAppPoolIdentity = 0;
				cmbavVdapppoolidentity.setValue( AV72VDAppPoolIdentity );
				cmbavVdapppoolidentity.setVisible(0);
				lblLabelcontrol20.setGXVisible(0);
				edtavVdappusername.setVisible(0);
				edtavVdappuserpassword.setVisible(0);
				lblLblvdappusername.setGXVisible(0);
				lblLblvdappuserpassword.setGXVisible(0);
			}
			AV50ModuloWeb = (StringUtil.StrCmp(AV47MigrateUtils.lerregistro("LocalMachine", AV70SubKey, "DorraViaWeb"), "Sim") == 0);
			if ( AV50ModuloWeb )
			{
				imgImgmod2.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				imgImgvdweb.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				imgImgpoolweb.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
			}
			else
			{
				imgImgmod2.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgvdweb.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgpoolweb.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
			}
			AV48ModuloFirma = (StringUtil.StrCmp(AV47MigrateUtils.lerregistro("LocalMachine", AV70SubKey, "DorraViaFirma"), "Sim") == 0);
			if ( AV48ModuloFirma )
			{
				imgImgmod3.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				imgImgvdfirma.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				imgImgpoolfirma.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
			}
			else
			{
				imgImgmod3.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgvdfirma.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				imgImgpoolfirma.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
			}
		}
		
		/// <summary>
		/// Load routine, run from the start event. It sets every option checkbox to "S", fills the
		/// server name with the computer name, loads the logo and sets the captions. pnuc009
		/// supplies the version text for the welcome caption, and S352 later writes the same text
		/// to the registry. It then reads the installed modules in S212, hides the database name
		/// for "oracle" and shows the first step through S142.
		/// </summary>
		protected void S132( )
		{
			/* 'LOAD' Routine */
			lblTxbstatusiis.setCaption("");
			lblTxt1.setCaption("");
			lblTxt2.setCaption("");
			lblTxt3.setCaption("");
			lblTxt4.setCaption("");
			lblTxt5.setCaption("");
			lblTxt6.setCaption("");
			// AV21DBCriarNovaBD starts as "S". Because initialize hides its checkbox, afterwards
			// only S152 changes it.
			AV21DBCriarNovaBD = "S";
			chkavDbcriarnovabd.setValue( AV21DBCriarNovaBD );
			AV60RegistrarASPNET_IIS = "S";
			chkavRegistraraspnet_iis.setValue( AV60RegistrarASPNET_IIS );
			AV35ExecutarApp = "S";
			chkavExecutarapp.setValue( AV35ExecutarApp );
			AV17ConfigurarIIS = "S";
			chkavConfigurariis.setValue( AV17ConfigurarIIS );
			AV15CharacterCollection = AV47MigrateUtils.obterinfosistema("csname", "localhost");
            AV79VDServerName = StringUtil.Trim(AV15CharacterCollection.GetString(1));
			edtavVdservername.setValue( AV79VDServerName );
			AV13caminhoImagensAux = AV12caminhoImagens+"DorraVia.jpg";
			imgImglogodorravia.setBitmap( context.GetImagePath( AV13caminhoImagensAux, "", context.GetTheme()));
			AV52NumeroVersao = 0;
			GXt_boolean1 = false;
			// pnuc009 fills AV81VersaoStr and AV52NumeroVersao; only the text form is used by this
			// panel, in the welcome caption and in S352.
			new GeneXus.Programs.pnuc009(context, remoteHandle, base.context).execute(  ref  GXt_boolean1, out  AV81VersaoStr, ref  AV52NumeroVersao) ;
			lblLblwelcome.setCaption( "Sea bienvenido al asistente de instalación del DorraVia "+AV81VersaoStr);
			lblLblwelcome.repaint();
			bttBtnanterior.setCaption("Atrás");
			bttBtntestarconexao.setCaption("Validar usuario y contraseña");
			lblLabelcontrol3.setCaption("Bienvenido al asistente de instalación de DorraVia");
			lblLabelcontrol7.setCaption("Verifique si los pre-requisitos estén instalados antes de continuar.");
			lblLabelcontrol8.setCaption("ASP.NET 4.0");
			lblTxtpredesc.setCaption("IIS 7 o superior");
			lblLabelcontrol4.setCaption("Usuario con permiso de administrador (acceso en el IIS)");
			lblLblreq1.setCaption("Memoria RAM (4GB)");
			lblLblreq2.setCaption("Procesador (2 núcleos)");
			lblLblreq3.setCaption("Espacio libre en disco (20GB)");
			lblLblreq1.repaint();
			lblLblreq2.repaint();
			lblLblreq3.repaint();
			lblLabelcontrol24.setCaption("Puerto");
			lblLabelcontrol22.setCaption("Usuario");
			lblLabelcontrol21.setCaption("Contraseña");
			lblLbldbname.setCaption("Nombre de la base de datos");
			chkavDbcriarnovabd.setCaption("Crear una nueva base de datos");
			lblLabelcontrol13.setCaption("Verificando ambiente del sistema");
			lblLabelcontrol12.setCaption("Configurando archivos de conexión con Banco de Datos");
			lblLabelcontrol17.setCaption("Configurando aplicación en el IIS");
			lblLabelcontrol14.setCaption("Validando instalación");
			lblLabelcontrol9.setCaption("Finalizando instalación");
			lblLabelcontrol1.setCaption("* El usuario estándar del sistema es \"SOPORTE\" y la contraseña \"123\"");
			chkavConfigurariis.setCaption("Configurar automáticamente el IIS");
			lblLabelcontrol45.setCaption("Servidor");
			lblLabelcontrol43.setCaption("Web Site");
			chkavRegistraraspnet_iis.setCaption("Registrar ASP.NET en el IIS");
			chkavExecutarapp.setCaption("Ejecutar la aplicación después de finalizar");
			lblLabelcontrol16.setCaption("Registrando ASP.NET en el IIS");
			S212 ();
			if (returnInSub) return;
			// Oracle connects by host alone in S262 and never reaches createdb in S252, so the
			// database name edit and its label are hidden.
			if ( StringUtil.StrCmp(AV24DBMS, "oracle") == 0 )
			{
				lblLbldbname.setGXVisible(0);
				edtavDbname.setVisible(0);
			}
			S142 ();
			if (returnInSub) return;
		}
		
		/// <summary>
		/// First install step, called from S162 only when AV59PularIIS is false. An installed IIS
		/// passes only when it is version 7 or higher and ASP.NET is registered. Otherwise the icon
		/// shows the rejection, AV28DeuErro becomes "S" and AV66Segue becomes 0, which stops S162
		/// before the database step. When the manager reports IIS as not installed, the error code
		/// and description are shown, and installation stops only if IIS configuration was
		/// requested.
		/// </summary>
		protected void S222( )
		{
			/* 'INSTALARIISCOMATUALIZACAO' Routine */
			imgImg1.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			if ( AV46MigrateIISManager.gxTpr_Isiisinstalled )
			{
				if ( ! AV46MigrateIISManager.gxTpr_Isiisinstalled )
				{
					imgImg1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
					AV28DeuErro = "S";
					lblTxt1.setCaption("El IIS no está instalado en la máquina local.");
					lblTxt1.repaint();
					AV66Segue = 0;
				}
				else if ( AV46MigrateIISManager.gxTpr_Iisversion < Convert.ToDecimal( 7) )
				{
					imgImg1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
					AV28DeuErro = "S";
					lblTxt1.setCaption("¡DorraVia exige IIS versión 7 o mayor!");
					lblTxt1.repaint();
					AV66Segue = 0;
				}
				else if ( ! AV46MigrateIISManager.gxTpr_Isaspnetregistered )
				{
					imgImg1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
					AV28DeuErro = "S";
					lblTxt1.setCaption("El ASP.NET 4.0 no está habilitado en el IIS. Por favor, marcar la opción en la pantalla anterior.");
					lblTxt1.repaint();
					AV66Segue = 0;
				}
				else
				{
					imgImg1.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
					lblTxt1.setCaption("IIS está instalado.");
					lblTxt1.repaint();
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV17ConfigurarIIS, "S") == 0 )
				{
					AV28DeuErro = "S";
					AV66Segue = 0;
				}
				imgImg1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				lblTxt1.setCaption( StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
				lblTxt1.repaint();
			}
		}
		
		/// <summary>
		/// Writes the connection configuration through pwiz002, first for the "WIN" target and then
		/// once per installed module through S242. The AV48ModuloFirma module comes first,
		/// regardless of AV66Segue. The AV49ModuloDorraVia and AV50ModuloWeb modules follow only
		/// while AV66Segue is still 1. A failed first call only shows its result in the step-2
		/// label.
		/// </summary>
		protected void S232( )
		{
			/* 'CONFIGURARCONECTORES' Routine */
			GXt_char2 = AV62Retorno;
			// GXt_char2 is passed as an out argument, so pwiz002 does not read the value copied
			// into it just before; the result is copied back into AV62Retorno.
			new GeneXus.Programs.pwiz002(context, remoteHandle, base.context).execute( AV22DBHostName, AV23DBHostPort, AV25DBName, AV26DBUserName, AV27DBUserPassword, "WIN", out  GXt_char2) ;
			AV62Retorno = GXt_char2;
			// AV62Retorno keeps the result of the last pwiz002 call. S252 runs its steps only
			// while it equals "OK".
			if ( StringUtil.StrCmp(AV62Retorno, "OK") == 0 )
			{
				if ( AV48ModuloFirma )
				{
					AV67ServerName = "DORRAVIA-FIRMA";
					S242 ();
					if (returnInSub) return;
				}
				if ( AV66Segue == 1 && AV49ModuloDorraVia )
				{
					AV67ServerName = "DORRAVIA";
					S242 ();
					if (returnInSub) return;
				}
				if ( AV66Segue == 1 && AV50ModuloWeb )
				{
					AV67ServerName = "DORRAVIA-WEB";
					S242 ();
					if (returnInSub) return;
				}
			}
			else
			{
				lblTxt2.setCaption( "No se pudo configurar web.config["+AV62Retorno+"]");
				lblTxt2.repaint();
				imgImg2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
			}
		}
		
		/// <summary>
		/// One pwiz002 call for the module named in AV67ServerName. A result other than "OK" sets
		/// AV66Segue to 0.
		/// </summary>
		protected void S242( )
		{
			/* 'EXEC' Routine */
			GXt_char2 = AV62Retorno;
			new GeneXus.Programs.pwiz002(context, remoteHandle, base.context).execute( AV22DBHostName, AV23DBHostPort, AV25DBName, AV26DBUserName, AV27DBUserPassword, AV67ServerName, out  GXt_char2) ;
			AV62Retorno = GXt_char2;
			if ( StringUtil.StrCmp(AV62Retorno, "OK") != 0 )
			{
				lblTxt2.setCaption( "No se pudo configurar web.config["+AV62Retorno+"]");
				lblTxt2.repaint();
				imgImg2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				AV66Segue = 0;
			}
		}
		
		/// <summary>
		/// Database step. With AV21DBCriarNovaBD "S", it creates the database (Oracle skips
		/// createdb and counts as OK), runs apnuc033.exe, reconnects in S262, makes sure the files
		/// folder exists and runs apnuc043.exe. Each failure there sets AV28DeuErro and clears
		/// AV66Segue. With "N", it only reconnects. In both cases it then builds the argument line
		/// for apnuc062.exe and runs it.
		/// </summary>
		protected void S252( )
		{
			/* 'CRIARBANCO' Routine */
			if ( StringUtil.StrCmp(AV62Retorno, "OK") == 0 )
			{
				if ( StringUtil.StrCmp(AV21DBCriarNovaBD, "S") == 0 )
				{
					AV45MigrateDatabase.gxTpr_Banco = AV24DBMS;
					AV45MigrateDatabase.gxTpr_Servidor = AV22DBHostName;
					AV45MigrateDatabase.gxTpr_Nomebanco = AV25DBName;
					AV45MigrateDatabase.gxTpr_Usuario = AV26DBUserName;
					AV45MigrateDatabase.gxTpr_Senha = AV27DBUserPassword;
					if ( StringUtil.StrCmp(AV24DBMS, "oracle") == 0 )
					{
						AV40isCriarBanco = false;
					}
					else
					{
						AV40isCriarBanco = true;
					}
					if ( AV40isCriarBanco )
					{
						lblTxt2.setCaption("Creando nueva base de datos...");
						lblTxt2.repaint();
						AV63RetornoBD = AV45MigrateDatabase.createdb();
					}
					else
					{
						AV63RetornoBD = "OK";
					}
					if ( StringUtil.StrCmp(AV63RetornoBD, "OK") == 0 )
					{
						// Helper results are trimmed and upper-cased before the comparison, so "
						// ok " counts as OK. Every helper run in this routine receives the same
						// "S" flag and the value 60.
						AV8BackGroundService.executar(AV14CaminhoWin+"apnuc033.exe", "", "S", 60);
						AV61Ret = AV8BackGroundService.gxTpr_Retorno;
						if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV61Ret)), "OK") == 0 )
						{
							S262 ();
							if (returnInSub) return;
							AV29Directory.Source = AV11CaminhoDirFiles;
							if ( ! AV29Directory.Exists() )
							{
								AV29Directory.Create();
								GXutil.msg( me(), "El directorio de archivos no fue encontrado y fue creado. Será necesario copiar esquemas e instalar los certificados manualmente.");
							}
							// Spaces become % so the folder stays a single argument, and the
							// original is restored right after the call for later use. For
							// example, C:\Program Files\files with web type 2 becomes the
							// arguments C:\Program%Files\files 2.
							AV11CaminhoDirFiles = StringUtil.StringReplace( AV11CaminhoDirFiles, " ", "%");
							AV8BackGroundService.executar(AV14CaminhoWin+"apnuc043.exe", AV11CaminhoDirFiles+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV54ParWebTipo), 1, 0)), "S", 60);
							AV61Ret = AV8BackGroundService.gxTpr_Retorno;
							AV11CaminhoDirFiles = StringUtil.StringReplace( AV11CaminhoDirFiles, "%", " ");
							if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV61Ret)), "OK") == 0 )
							{
								imgImg2.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
								lblTxt2.setCaption("¡Archivos configurados y banco de datos creado correctamente!");
								lblTxt2.repaint();
							}
							else
							{
								lblTxt2.setCaption("¡Error en la inicialización de los datos!");
								lblTxt2.repaint();
								imgImg2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
								AV28DeuErro = "S";
								AV66Segue = 0;
							}
						}
						else
						{
							AV28DeuErro = "S";
							AV66Segue = 0;
							lblTxt2.setCaption("Ocurrió un error al intentar registrar datos básicos en el banco de datos.");
							lblTxt2.repaint();
						}
					}
					else
					{
						AV28DeuErro = "S";
						AV66Segue = 0;
						lblTxt2.setCaption("Ocurrió un error al intentar crear el banco de datos.");
						lblTxt2.repaint();
					}
				}
				else
				{
					S262 ();
					if (returnInSub) return;
				}
				// Builds three quoted slots, in the order AV48ModuloFirma, AV49ModuloDorraVia,
				// AV50ModuloWeb: an installed module gets the server name with double quotes
				// removed, and a missing one gets "". The web type and the protocol digit follow.
				// With server SRV1, only the last two modules installed, type 1 and protocol 0,
				// the result is "" "SRV1" "SRV1" 1 0.
				AV53ParmsWS = "";
				if ( AV48ModuloFirma )
				{
					AV53ParmsWS = AV53ParmsWS+"\""+StringUtil.StringReplace( AV79VDServerName, "\"", "")+"\" ";
				}
				else
				{
					AV53ParmsWS = AV53ParmsWS+"\"\" ";
				}
				if ( AV49ModuloDorraVia )
				{
					// For the AV49ModuloDorraVia module, S272 writes the web-service XML before
					// that module's slot is added.
					S272 ();
					if (returnInSub) return;
					AV53ParmsWS = AV53ParmsWS+"\""+StringUtil.StringReplace( AV79VDServerName, "\"", "")+"\" ";
				}
				else
				{
					AV53ParmsWS = AV53ParmsWS+"\"\" ";
				}
				if ( AV50ModuloWeb )
				{
					AV53ParmsWS = AV53ParmsWS+"\""+StringUtil.StringReplace( AV79VDServerName, "\"", "")+"\"";
				}
				else
				{
					AV53ParmsWS = AV53ParmsWS+"\"\"";
				}
				// Trim removes only surrounding spaces, so an empty last slot "" stays in place
				// and the positions of the three slots never shift.
				AV53ParmsWS = StringUtil.Trim( AV53ParmsWS);
				AV53ParmsWS = AV53ParmsWS+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV54ParWebTipo), 1, 0));
				AV53ParmsWS = AV53ParmsWS+" "+StringUtil.Str( (decimal)(AV58ProtocoloWS), 1, 0);
				AV8BackGroundService.executar(AV14CaminhoWin+"apnuc062.exe", AV53ParmsWS, "S", 60);
				AV61Ret = AV8BackGroundService.gxTpr_Retorno;
			}
		}
		
		/// <summary>
		/// IIS configuration step. When S312 found IIS missing or older than 7, it only reports
		/// that manual setup is needed, and it does the same when the user turned IIS configuration
		/// off. Otherwise S292 sets up a pool and a virtual directory for each installed module, in
		/// the order AV48ModuloFirma, AV49ModuloDorraVia, AV50ModuloWeb. Once AV66Segue is 0, the
		/// remaining modules are skipped.
		/// </summary>
		protected void S282( )
		{
			/* 'IISCONFIGURACOES' Routine */
			if ( AV59PularIIS )
			{
				imgImg3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				lblTxt3.setCaption("Versión de IIS incompatible. ¡La configuración del IIS deberá ser hecha manualmente!");
				lblTxt3.repaint();
			}
			else
			{
				if ( StringUtil.StrCmp(AV17ConfigurarIIS, "S") == 0 )
				{
					if ( AV48ModuloFirma )
					{
						// Each module gets its own pool name, virtual directory name and physical
						// folder under AV77VDPath, the web folder derived in E12V1S2. AV76VDNome
						// keeps the last module set up here, and S162 checks that one afterwards
						// with existvirtualdirectory.
						AV73VDAppPoolName = "poolDorraViaFirma";
						AV76VDNome = "DorraViaFirma";
						AV78VDPathAux2 = AV77VDPath+"\\DorraViaFirma";
						S292 ();
						if (returnInSub) return;
					}
					if ( 0 != AV66Segue )
					{
						if ( AV49ModuloDorraVia )
						{
							AV73VDAppPoolName = "poolDorraVia";
							AV76VDNome = "DorraVia";
							AV78VDPathAux2 = AV77VDPath+"\\DorraVia";
							S292 ();
							if (returnInSub) return;
						}
					}
					if ( 0 != AV66Segue )
					{
						if ( AV50ModuloWeb )
						{
							AV73VDAppPoolName = "poolDorraViaWeb";
							AV76VDNome = "DorraViaWeb";
							AV78VDPathAux2 = AV77VDPath+"\\DorraViaWeb";
							S292 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					imgImg3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
					lblTxt3.setCaption("La opción no está habilitada en la pantalla anterior.");
					lblTxt3.repaint();
				}
			}
		}
		
		/// <summary>
		/// Sets up one application pool and virtual directory from AV73VDAppPoolName, AV76VDNome
		/// and AV78VDPathAux2. A nonzero result from startapppool is taken as an existing pool and
		/// skips creation; otherwise the pool is created with the chosen identity and account.
		/// AppCmd then sets integrated pipeline, runtime v4.0 and 32-bit support on the pool.
		/// Failures show the manager's error and set AV28DeuErro to "S" and AV66Segue to 0, which
		/// stops the remaining modules in S282.
		/// </summary>
		protected void S292( )
		{
			/* 'CONFIGURARINFOAPP' Routine */
			if ( 0 != AV46MigrateIISManager.startapppool(AV73VDAppPoolName) )
			{
				AV64RetornoIIS = 1;
			}
			else
			{
				AV64RetornoIIS = (short)(AV46MigrateIISManager.createapppool(AV73VDAppPoolName, (int)(AV72VDAppPoolIdentity), AV74VDAppUserName, AV75VDAppUserPassword, "", "", ""));
			}
			AV6AppCmd = "C:\\Windows\\System32\\inetsrv\\AppCmd.exe ";
            AV16comando = "set apppool \"" + AV73VDAppPoolName + "\" /managedPipelineMode:\"Integrated\" /managedRuntimeVersion:\"v4.0\" /enable32BitAppOnWin64:\"true\"";
			AV8BackGroundService.executar(AV6AppCmd, AV16comando, "S", 60);
			AV61Ret = AV8BackGroundService.gxTpr_Retorno;
            // Both results must succeed: the pool result must be nonzero, and the AppCmd result
            // must trim to exactly "OK".
            if (AV64RetornoIIS == 0 || (StringUtil.StrCmp(StringUtil.Trim(AV61Ret), "OK") != 0))
			{
				GXutil.msg( me(), "Ocurrió un error durante la configuración del IIS del "+AV76VDNome+StringUtil.NewLine( )+AV46MigrateIISManager.gxTpr_Errordescription);
				AV28DeuErro = "S";
				lblTxt3.setCaption( StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
				lblTxt3.repaint();
				AV66Segue = 0;
			}
			else
			{
				// S302 rejects the virtual directory name when it already exists on the selected
				// site or when the manager reports an error.
				S302 ();
				if (returnInSub) return;
				if ( AV41isNomeDirVirtualValido )
				{
					AV64RetornoIIS = (short)(AV46MigrateIISManager.createvirtualdirectory(AV76VDNome, AV78VDPathAux2, AV73VDAppPoolName, AV68SiteName, "", false, false, false, false, false, false, 0));
					if ( 0 != AV64RetornoIIS )
					{
						imgImg3.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
						// After the directory is created, the pool is started again. A manager
						// error here marks the step failed. An empty error description shows OK,
						// and any other description is shown without failing the step.
						AV64RetornoIIS = (short)(AV46MigrateIISManager.startapppool(AV73VDAppPoolName));
						if ( AV46MigrateIISManager.gxTpr_Errors )
						{
							imgImg3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
							lblTxt3.setCaption( StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
							lblTxt3.repaint();
							AV28DeuErro = "S";
							AV66Segue = 0;
						}
						else if ( StringUtil.StrCmp(AV46MigrateIISManager.gxTpr_Errordescription, "") == 0 )
						{
							lblTxt3.setCaption("OK");
							lblTxt3.repaint();
						}
						else
						{
							lblTxt3.setCaption(AV46MigrateIISManager.gxTpr_Errordescription);
							lblTxt3.repaint();
						}
					}
					else
					{
						GXutil.msg( me(), "Ocurrió un error durante la configuración del IIS del "+AV76VDNome+StringUtil.NewLine( )+AV46MigrateIISManager.gxTpr_Errordescription);
						AV28DeuErro = "S";
						lblTxt3.setCaption( StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
						lblTxt3.repaint();
						AV66Segue = 0;
					}
				}
				else
				{
					imgImg3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
					// S302 has already filled AV33ErrorDsc for manager errors and existing names.
					// Only when it is empty is the manager's description used, and failing that, a
					// generic invalid-name text.
					if ( StringUtil.StrCmp(AV33ErrorDsc, "") == 0 )
					{
						if ( StringUtil.StrCmp(AV46MigrateIISManager.gxTpr_Errordescription, "") != 0 )
						{
							AV33ErrorDsc = AV46MigrateIISManager.gxTpr_Errordescription;
						}
						else
						{
							AV33ErrorDsc = "El nombre del directorio virtual es inválido";
						}
					}
					lblTxt3.setCaption(AV33ErrorDsc);
					lblTxt3.repaint();
					AV28DeuErro = "S";
					AV66Segue = 0;
					GXutil.msg( me(), AV33ErrorDsc);
				}
			}
		}
		
		/// <summary>
		/// Prerequisite checks for step 1. AV32Erro ends as 0 when all blocking checks pass, 1 when
		/// aspnet_regiis.exe is missing from the fixed .NET 4.0 folder, or 3 when IIS 7+ is present
		/// but the user lacks administrator rights; the later check overwrites the earlier one.
		/// Only a nonzero AV32Erro disables Next. A missing or old IIS does not block, but it sets
		/// AV59PularIIS, which later forces IIS configuration off in S142 and makes S162 skip S222.
		/// </summary>
		protected void S312( )
		{
			/* 'PRE' Routine */
			AV32Erro = 0;
			imgImgpre1.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			imgImgpre2.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			imgImgpre3.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			imgImgprehard1.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			imgImgprehard2.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			imgImgprehard3.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
			AV36File.Source = @"c:\Windows\Microsoft.NET\Framework\v4.0.30319\aspnet_regiis.exe";
			if ( ! AV36File.Exists() )
			{
				lblTxtpre1.setCaption("¡El framework.NET 4.0 es necesario para la instalación de DorraVia!");
				imgImgpre1.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
				AV32Erro = 1;
			}
			else
			{
				lblTxtpre1.setCaption("El ASP.NET está instalado.");
				imgImgpre1.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
			}
			if ( AV46MigrateIISManager.gxTpr_Isiisinstalled )
			{
				if ( AV46MigrateIISManager.gxTpr_Iisversion < Convert.ToDecimal( 7) )
				{
					AV59PularIIS = true;
					lblTxtpre2.setCaption("La versión de IIS  instalada es inferior a 7.");
					imgImgpre2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
					lblTxtpre3.setCaption("¡Prueba no realizada!");
					imgImgpre3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				}
				else
				{
					lblTxtpre2.setCaption("IIS está instalado.");
					imgImgpre2.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
					AV59PularIIS = false;
					AV69StringWebSites = AV46MigrateIISManager.getwebsites("");
					if ( ! AV47MigrateUtils.possuipermissaoadmin() )
					{
						AV32Erro = 3;
						lblTxtpre3.setCaption("Usuario no posee permiso de administrador." + StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
						imgImgpre3.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
					}
					else
					{
						lblTxtpre3.setCaption("Usuario tiene permiso de administrador.");
						imgImgpre3.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
					}
				}
			}
			else
			{
				AV59PularIIS = true;
				lblTxtpre2.setCaption("¡El IIS es necesario para la instalación de DorraVia!");
				lblTxtpre3.setCaption("¡Prueba no realizada!");
				imgImgpre2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				imgImgpre3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
			}
			// Memory in MB is divided by 1024 and must exceed 3.9: 4096 MB gives 4.0 and passes,
			// while 3990 MB gives about 3.897 and fails. The memory, processor and disk checks
			// only change icons and captions, never AV32Erro.
			AV44MemoriaRAM = AV47MigrateUtils.obtermemoriatotalmb();
			AV44MemoriaRAM /= (decimal)(1024);
			if ( AV44MemoriaRAM > 3.9M )
			{
				imgImgprehard1.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				lblTxtprehard1.setCaption("La cantidad de memoria es suficiente.");
			}
			else
			{
				imgImgprehard1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				lblTxtprehard1.setCaption("Cantidad de memoria RAM es menos que la recomendada.");
			}
			if ( AV47MigrateUtils.obternumeroprocessadores() >= 2 )
			{
				imgImgprehard2.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				lblTxtprehard2.setCaption("La cantidad de procesadores es suficiente.");
			}
			else
			{
				imgImgprehard2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				lblTxtprehard2.setCaption("Cantidad de procesadores es menor que la recomendada.");
			}
			// The drive is the first two characters of AV77VDPath, for example C:. When this runs
			// from the start event, AV77VDPath is still the startup folder; later it is the web
			// folder derived from it, which begins with the same drive. Free space in MB divided
			// by 1024 must exceed 19.9, so 20480 MB (20.0) passes.
			AV31Disco = StringUtil.Substring( AV77VDPath, 1, 2);
			AV34EspacoLivre = AV47MigrateUtils.obterespacolivrediscomb(AV31Disco)/ (decimal)(1024);
			if ( AV34EspacoLivre > 19.9M )
			{
				imgImgprehard3.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
				lblTxtprehard3.setCaption("El espacio libre en disco es suficiente.");
			}
			else
			{
				imgImgprehard3.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
				lblTxtprehard3.setCaption("El espacio libre en disco es menor que el recomendado.");
			}
			lblTxtprehard1.repaint();
			lblTxtprehard2.repaint();
			lblTxtprehard3.repaint();
			lblTxtpre1.repaint();
			lblTxtpre2.repaint();
			lblTxtpre3.repaint();
			if ( AV32Erro == 0 )
			{
				bttBtnproximo.setGXEnabled(1);
			}
			else
			{
				bttBtnproximo.setGXEnabled(0);
			}
			// With none of the three modules marked installed in the registry there is nothing to
			// install, so the message is shown and S112 ends the process.
			if ( ! AV48ModuloFirma && ! AV49ModuloDorraVia && ! AV50ModuloWeb )
			{
				GXutil.msg( me(), "Imposible continuar. Ningún componente seleccionado para instalación.");
				S112 ();
				if (returnInSub) return;
			}
		}
		
		/// <summary>
		/// Final field checks before installing. An empty host, user or password each shows its own
		/// message, so several can appear at once, and each one clears AV66Segue. With IIS
		/// configuration on, an empty website combo also blocks. The database name is checked only
		/// on step 2.
		/// </summary>
		protected void S322( )
		{
			/* 'VALIDAR' Routine */
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV22DBHostName)))
			{
				GXutil.msg( me(), "¡Dirección de host del banco de datos no puede estar vacío!");
				AV66Segue = 0;
			}
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV26DBUserName)))
			{
				GXutil.msg( me(), "¡Nombre de usuario del banco de datos no puede estar vacío!");
				AV66Segue = 0;
			}
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV27DBUserPassword)))
			{
				GXutil.msg( me(), "¡Contraseña del usuario de banco de datos no puede estar vacía!");
				AV66Segue = 0;
			}
			if ( StringUtil.StrCmp(AV17ConfigurarIIS, "S") == 0 )
			{
				if ( ((GXComboBox)cmbavWebsites.getGXComponent()).getItemCount() == 0 )
				{
					GXutil.msg( me(), "¡Ningún web site encontrado!");
					AV66Segue = 0;
				}
			}
		}
		
		/// <summary>
		/// Shows the tab and button states for AV5ActivePage. Step and tab index differ: step 1
		/// shows tab 4, step 2 tab 1, step 3 tab 2, step 4 tab 5 and step 5 tab 3. This follows the
		/// order in which screen creates the pages (database, site, final, initial,
		/// configurations), counted from 1. Step 1 reruns the prerequisite checks in S312 each time
		/// it is shown, step 3 reapplies S172, and step 5 disables both Back and Next.
		/// </summary>
		protected void S142( )
		{
			/* 'ONPAGECHANGED' Routine */
			if ( AV5ActivePage == 1 )
			{
				tctrlTab1.setActivePage(4);
				bttBtnanterior.setGXEnabled(0);
				bttBtnproximo.setCaption("Continuar");
				bttBtnproximo.setGXEnabled(1);
				imgImgetapas.setBitmap( context.GetImagePath( "Imagens\\1.jpg", "", context.GetTheme()));
				imgImginicial.setBitmap( context.GetImagePath( "Imagens\\Final.jpg", "", context.GetTheme()));
				S312 ();
				if (returnInSub) return;
			}
			else if ( AV5ActivePage == 2 )
			{
				tctrlTab1.setActivePage(1);
				bttBtnanterior.setGXEnabled(1);
				bttBtnproximo.setGXEnabled(1);
				bttBtnproximo.setCaption("Continuar");
				imgImgetapas.setBitmap( context.GetImagePath( "Imagens\\2.jpg", "", context.GetTheme()));
				setFocus(edtavDbhostname);
			}
			else if ( AV5ActivePage == 3 )
			{
				tctrlTab1.setActivePage(2);
				bttBtnanterior.setGXEnabled(1);
				bttBtnproximo.setGXEnabled(1);
				bttBtnproximo.setCaption("Finalizar");
				bttBtnproximo.setTooltip("Finalizar");
				imgImgetapas.setBitmap( context.GetImagePath( "Imagens\\3.jpg", "", context.GetTheme()));
				// When IIS is missing or older than 7, IIS configuration is forced to "N" and its
				// checkbox is locked before S172 runs, so S172 takes its IIS-off branch.
				if ( AV59PularIIS )
				{
					AV17ConfigurarIIS = "N";
					chkavConfigurariis.setValue( AV17ConfigurarIIS );
					chkavConfigurariis.setEnabled(0);
					GXutil.msg( me(), "Versión de IIS incompatible. ¡La configuración del IIS deberá ser hecha manualmente!");
				}
				S172 ();
				if (returnInSub) return;
			}
			else if ( AV5ActivePage == 4 )
			{
				tctrlTab1.setActivePage(5);
				bttBtnanterior.setGXEnabled(1);
				bttBtnproximo.setGXEnabled(1);
				bttBtnproximo.setCaption("Finalizar");
				imgImgetapas.setBitmap( context.GetImagePath( "Imagens\\4.jpg", "", context.GetTheme()));
			}
			else if ( AV5ActivePage == 5 )
			{
				tctrlTab1.setActivePage(3);
				bttBtnanterior.setGXEnabled(0);
				bttBtnproximo.setGXEnabled(0);
				imgImgetapas.setBitmap( context.GetImagePath( "Imagens\\5.jpg", "", context.GetTheme()));
			}
			else
			{
				// Any other step, including 0 at start-up or after Back from step 1, becomes step
				// 1.
				AV5ActivePage = 1;
				S142 ();
				if (returnInSub) return;
			}
		}
		
		/// <summary>
		/// Installs every file in StartupPath\..\files\Certificados through S342, one at a time, in
		/// the order GetFiles returns them. A missing folder only shows a message and does not set
		/// AV28DeuErro.
		/// </summary>
		protected void S332( )
		{
			/* 'INSTALARCERTIFICADOS' Routine */
			AV30DiretorioCertificados = System.Windows.Forms.Application.StartupPath;
			AV30DiretorioCertificados += "\\..\\files\\Certificados\\";
			AV29Directory.Source = AV30DiretorioCertificados;
			if ( AV29Directory.Exists() )
			{
				AV88GXV1 = AV29Directory.GetFiles("");
				// The file collection is indexed from 1 to ItemCount.
				AV89GXV2 = 1;
				while ( AV89GXV2 <= AV88GXV1.ItemCount )
				{
					AV36File = ((GxFile)AV88GXV1.Item(AV89GXV2));
					AV10CaminhoCertificado = AV36File.GetAbsoluteName();
					S342 ();
					if (returnInSub) return;
					AV89GXV2 = (int)(AV89GXV2+1);
				}
			}
			else
			{
				GXutil.msg( me(), "Los certificados de la cadena autorizadora y de la DGI no fueron encontrados.");
			}
		}
		
		protected void S342( )
		{
			// Adds the certificate file in AV10CaminhoCertificado to the LocalMachine Root store,
			// opened for read and write, loading it with an empty password. A file that fails to
			// load sets AV28DeuErro and is skipped, but the store is still closed. A failure
			// opening or writing the store is shown without setting AV28DeuErro. AV33ErrorDsc is
			// reset first, so each message shows only this file's errors.
			AV33ErrorDsc = "";
			AV36File.Source = AV10CaminhoCertificado;
			if ( AV36File.Exists() )
			{
				String certFile = AV10CaminhoCertificado;
				String pwd = "";
				System.Security.Cryptography.X509Certificates.X509Store store;
				System.Security.Cryptography.X509Certificates.X509Certificate2 cert;
				try
				{
					store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.Root, System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine);
					store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
					cert = null;
					try
					{
						cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(certFile, pwd);
					}
					catch (Exception e)
					{
						AV28DeuErro = "S";
						AV33ErrorDsc += e.Message;
						GXutil.msg(me(), "¡Error al instalar el certificado! Detalles: " + AV33ErrorDsc);
					}
					if (cert != null)
					{
						store.Add(cert);
					}
					store.Close();
				}
				catch (Exception e)
				{
					AV33ErrorDsc += e.Message;
					GXutil.msg(me(), "¡Error al instalar el certificado! Detalles: " + AV33ErrorDsc);
				}
			}
			else
			{
				AV33ErrorDsc = "¡Error al instalar certificado, archivo no encontrado! Ruta: " + AV10CaminhoCertificado;
				GXutil.msg(me(), AV33ErrorDsc);
			}
		}
		
		/// <summary>
		/// Confirmation and install sequence. On yes, it shows step 5, sets AV66Segue to 1 and lets
		/// S322 validate; if S322 fails, only Back is re-enabled. Otherwise the steps run in order,
		/// each only while AV66Segue is nonzero: IIS check (S222), connection files (S232),
		/// database (S252), IIS pools and directories (S282), ASP.NET registration, registry
		/// version (S352), certificates (S332) and a final virtual-directory check. The six icons
		/// on the final tab show each step's result, and when an earlier step stops, the later ones
		/// are marked cancelled.
		/// </summary>
		protected void S162( )
		{
			/* 'CONFIRMACAO' Routine */
			AV18confirmartxt = "¿Confirma la configuración del sistema?";
			GXutil.confirm( me(), AV18confirmartxt, true);
			if ( GXutil.Confirmed )
			{
				AV5ActivePage = 5;
				S142 ();
				if (returnInSub) return;
				AV66Segue = 1;
				S322 ();
				if (returnInSub) return;
				if ( 0 == AV66Segue )
				{
					bttBtnanterior.setGXEnabled(1);
				}
				else
				{
					// pupd035 receives AV38DorraViaPath, the parent of the startup folder derived
					// in E12V1S2.
					new GeneXus.Programs.pupd035(context, remoteHandle, base.context).execute(AV38DorraViaPath);
					imgImg1.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
					// S222 is skipped when S312 already found IIS missing or too old. The first
					// line of the final tab then shows a rejection while AV66Segue stays 1, so the
					// database steps still run.
					if ( ! AV59PularIIS )
					{
						S222 ();
						if (returnInSub) return;
					}
					else
					{
						imgImg1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
						lblTxt1.setCaption("¡El IIS no está instalado en la máquina!");
						lblTxt1.repaint();
					}
					if ( 0 != AV66Segue )
					{
						imgImg2.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
						S232 ();
						if (returnInSub) return;
						if ( 0 != AV66Segue )
						{
							S252 ();
							if (returnInSub) return;
							if ( 0 == AV66Segue )
							{
								GXutil.msg( me(), "¡Error en la creación del banco o en la inicialización de los datos!"+StringUtil.NewLine( )+AV63RetornoBD);
								AV28DeuErro = "S";
								imgImg3.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
								imgImg4.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
								imgImg5.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
								imgImg6.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
							}
							else
							{
								imgImg3.setBitmap( context.GetImagePath( "Imagens\\proc.gif", "", context.GetTheme()));
								S282 ();
								if (returnInSub) return;
								if ( 0 != AV66Segue )
								{
									if ( StringUtil.StrCmp(AV60RegistrarASPNET_IIS, "N") == 0 )
									{
										imgImg4.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
										lblTxt4.setCaption("La opción no está habilitada en la pantalla anterior.");
										lblTxt4.repaint();
									}
									else
									{
										// Runs aspnet_regiis -i from the fixed .NET 4.0 folder. A
										// result other than OK only marks step 4 as rejected and
										// does not stop the remaining steps.
										AV8BackGroundService.executar(@"c:\Windows\Microsoft.NET\Framework\v4.0.30319\aspnet_regiis.exe", "-i", "S", 60);
										AV61Ret = AV8BackGroundService.gxTpr_Retorno;
										if ( StringUtil.StrCmp(StringUtil.Trim(AV61Ret), "OK") == 0 )
										{
											lblTxt4.setCaption("¡ASP.NET registrado correctamente en el IIS!");
											lblTxt4.repaint();
											imgImg4.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
										}
										else
										{
											lblTxt4.setCaption("¡Error: El ASP.NET 4.0 no se puede registrar en el IIS!");
											lblTxt4.repaint();
											imgImg4.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
										}
									}
									S352 ();
									if (returnInSub) return;
									S332 ();
									if (returnInSub) return;
									if ( StringUtil.StrCmp(AV17ConfigurarIIS, "S") == 0 )
									{
										// Checks the virtual directory named by AV76VDNome, the
										// last module S282 set up, on the site chosen in the
										// combo.
										AV80VDSiteNome = cmbavWebsites.getDescription();
										AV64RetornoIIS = (short)(AV46MigrateIISManager.existvirtualdirectory(AV76VDNome, AV80VDSiteNome, "", 0));
										if ( 0 != AV64RetornoIIS )
										{
											lblTxt5.setCaption("¡El directorio virtual se creó correctamente!");
											lblTxt5.repaint();
											imgImg5.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
										}
										else
										{
											imgImg5.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
											lblTxt5.setCaption("¡El directorio virtual no fue creado en el IIS! "+StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription);
											lblTxt5.repaint();
										}
									}
									else
									{
										lblTxt5.setCaption("La opción no está habilitada en la pantalla anterior.");
										lblTxt5.repaint();
										imgImg5.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
									}
									imgImg6.setBitmap( context.GetImagePath( "Imagens\\Efetivado.gif", "", context.GetTheme()));
									lblTxt6.setCaption("¡Instalación realizada correctamente!");
									lblTxt6.repaint();
									GXutil.msg( me(), "¡Instalación realizada correctamente!");
								}
							}
						}
						else
						{
							GXutil.msg( me(), "¡Error durante la confirmación de la conexión!["+AV62Retorno+"]");
							AV28DeuErro = "S";
							imgImg2.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
							imgImg3.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
							imgImg4.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
							imgImg5.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
							imgImg6.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
						}
					}
					else
					{
						GXutil.msg( me(), "¡Error durante la verificación del IIS!");
						AV28DeuErro = "S";
						imgImg1.setBitmap( context.GetImagePath( "Imagens\\Rejeitado.gif", "", context.GetTheme()));
						imgImg2.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
						imgImg3.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
						imgImg4.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
						imgImg5.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
						imgImg6.setBitmap( context.GetImagePath( "Imagens\\Cancelado.gif", "", context.GetTheme()));
					}
					// Launching after the install needs run-after-finish "S" and no error during
					// this run. Code only ever sets AV28DeuErro to "S", so one failure anywhere
					// blocks the launch. The AV49ModuloDorraVia URL is preferred over the
					// AV50ModuloWeb one, and the URL is handed to the background service with the
					// "N" flag.
					if ( StringUtil.StrCmp(AV35ExecutarApp, "S") == 0 )
					{
						if ( StringUtil.StrCmp(AV28DeuErro, "S") != 0 )
						{
							if ( AV49ModuloDorraVia )
							{
								AV62Retorno = "http://"+StringUtil.Trim( AV79VDServerName)+"/DorraVia/";
								AV8BackGroundService.executar(AV62Retorno, "", "N", 60);
								AV61Ret = AV8BackGroundService.gxTpr_Retorno;
							}
							else if ( AV50ModuloWeb )
							{
								AV62Retorno = "http://"+StringUtil.Trim( AV79VDServerName)+"/DorraViaWeb/";
								AV8BackGroundService.executar(AV62Retorno, "", "N", 60);
								AV61Ret = AV8BackGroundService.gxTpr_Retorno;
							}
							else
							{
								GXutil.msg( me(), "El DorraVia Firma no puede ser ejecutado.");
							}
						}
						else
						{
							GXutil.msg( me(), "¡La aplicación no se inició porque ocurrieron errores en el proceso de instalación!");
						}
					}
					// Back stays disabled once the install sequence has run.
					bttBtnanterior.setGXEnabled(0);
				}
			}
			else
			{
				// Declining the confirmation returns to the site step.
				AV5ActivePage = 3;
				S142 ();
				if (returnInSub) return;
			}
		}
		
		/// <summary>
		/// Checks that AV76VDNome is free on the selected site, passing the site description, the
		/// server name and the site code from the combo. A manager error or an existing directory
		/// (nonzero result) leaves AV41isNomeDirVirtualValido false, with the reason in
		/// AV33ErrorDsc. Only a zero result without errors makes it true.
		/// </summary>
		protected void S302( )
		{
			/* 'VALIDARDIRETORIOVIRTUAL' Routine */
			AV41isNomeDirVirtualValido = false;
			AV33ErrorDsc = "";
			AV68SiteName = cmbavWebsites.getDescription();
			AV64RetornoIIS = (short)(AV46MigrateIISManager.existvirtualdirectory(AV76VDNome, AV68SiteName, AV79VDServerName, (int)(AV82WebSites)));
			if ( AV46MigrateIISManager.gxTpr_Errors )
			{
				AV33ErrorDsc = StringUtil.Trim( StringUtil.Str( (decimal)(AV46MigrateIISManager.gxTpr_Errorcode), 9, 0))+" - "+AV46MigrateIISManager.gxTpr_Errordescription+" ["+AV76VDNome+"]";
				AV41isNomeDirVirtualValido = false;
			}
			else
			{
				if ( 0 != AV64RetornoIIS )
				{
					AV33ErrorDsc = "¡Directorio virtual ya existente! ["+AV76VDNome+"]";
					AV41isNomeDirVirtualValido = false;
				}
				else
				{
					AV41isNomeDirVirtualValido = true;
				}
			}
		}
		
		/// <summary>
		/// Decides whether the database must be created. It runs only when host, user and password
		/// are filled and the database name is also filled, or the DBMS is "oracle". S192 first
		/// checks the server login without a database. If that is OPEN and the DBMS is SQL Server,
		/// S362 tries the name: OPEN means the database exists and AV21DBCriarNovaBD becomes "N",
		/// and anything else makes it "S". Oracle always gets "S". A failed server login sets
		/// AV51nomeBancoValido false, which keeps step 2 from advancing.
		/// </summary>
		protected void S152( )
		{
			/* 'VERIFICARBD' Routine */
            if ((!string.IsNullOrEmpty(StringUtil.RTrim(AV22DBHostName)) && !string.IsNullOrEmpty(StringUtil.RTrim(AV26DBUserName)) && !string.IsNullOrEmpty(StringUtil.RTrim(AV27DBUserPassword))) && ((!string.IsNullOrEmpty(StringUtil.RTrim(AV25DBName)) || StringUtil.StrCmp(AV24DBMS, "oracle") == 0)))
			{
				S192 ();
				if (returnInSub) return;
				if ( StringUtil.StrCmp(AV19ConnectionState, "OPEN") == 0 )
				{
					if ( StringUtil.StrCmp(AV24DBMS, "sqlserver") == 0 )
					{
						S362 ();
						if (returnInSub) return;
						if ( StringUtil.StrCmp(AV19ConnectionState, "OPEN") == 0 )
						{
							// The explanatory message appears only once per run, because
							// AV42isShowMensagemBanco is cleared after the first one.
							if ( AV42isShowMensagemBanco )
							{
								GXutil.msg( me(), "La base de datos ya existe, por lo tanto, DorraVia se configura para utilizarla.");
								AV42isShowMensagemBanco = false;
							}
							AV21DBCriarNovaBD = "N";
							chkavDbcriarnovabd.setValue( AV21DBCriarNovaBD );
						}
						else
						{
							if ( AV42isShowMensagemBanco )
							{
								GXutil.msg( me(), "La base de datos no existe, por lo tanto, el DorraVia la creará y la configurará.");
								AV42isShowMensagemBanco = false;
							}
							AV21DBCriarNovaBD = "S";
							chkavDbcriarnovabd.setValue( AV21DBCriarNovaBD );
						}
						AV51nomeBancoValido = true;
					}
					else if ( StringUtil.StrCmp(AV24DBMS, "oracle") == 0 )
					{
						if ( AV42isShowMensagemBanco )
						{
							GXutil.msg( me(), "DorraVia configurará la base de datos para utilizarla.");
							AV42isShowMensagemBanco = false;
						}
						AV21DBCriarNovaBD = "S";
						chkavDbcriarnovabd.setValue( AV21DBCriarNovaBD );
						AV51nomeBancoValido = true;
					}
				}
				else
				{
					GXutil.msg( me(), "Falla al acceder al servidor del banco de datos. Por favor, verifique si los datos son correctos e intente nuevamente.");
					AV51nomeBancoValido = false;
				}
			}
		}
		
		/// <summary>
		/// Server-level login test. Host, user and password are checked in that order, and only the
		/// first missing one is reported, leaving AV19ConnectionState as it was. Otherwise the
		/// login is tried with an empty database name, and the result is upper-cased so callers can
		/// compare it with "OPEN".
		/// </summary>
		protected void S192( )
		{
			/* 'TESTARCONEXAO' Routine */
            if (string.IsNullOrEmpty(StringUtil.RTrim(AV22DBHostName)))
			{
				GXutil.msg( me(), "¡Servidor es obligatorio!");
			}
            else if (string.IsNullOrEmpty(StringUtil.RTrim(AV26DBUserName)))
			{
				GXutil.msg( me(), "¡Usuario es obligatorio!");
			}
            else if ((string.IsNullOrEmpty(StringUtil.RTrim(AV27DBUserPassword))))
			{
				GXutil.msg( me(), "¡Contraseña es obligatorio!");
			}
			else
			{
				AV45MigrateDatabase.gxTpr_Banco = AV24DBMS;
				AV45MigrateDatabase.gxTpr_Servidor = AV22DBHostName;
				AV45MigrateDatabase.gxTpr_Nomebanco = "";
				AV45MigrateDatabase.gxTpr_Usuario = AV26DBUserName;
				AV45MigrateDatabase.gxTpr_Senha = AV27DBUserPassword;
				AV19ConnectionState = AV45MigrateDatabase.verificarconexaobd();
				AV19ConnectionState = StringUtil.Upper( AV19ConnectionState);
			}
		}
		
		/// <summary>
		/// Same test as S192, but with the database name the user typed and without the empty-field
		/// checks. S152 calls it only after S192 returned OPEN, so a result other than OPEN here
		/// means the named database could not be opened with those credentials.
		/// </summary>
		protected void S362( )
		{
			/* 'VALIDARCONEXAOECOMPLETAR' Routine */
			AV45MigrateDatabase.gxTpr_Banco = AV24DBMS;
			AV45MigrateDatabase.gxTpr_Servidor = AV22DBHostName;
			AV45MigrateDatabase.gxTpr_Nomebanco = AV25DBName;
			AV45MigrateDatabase.gxTpr_Usuario = AV26DBUserName;
			AV45MigrateDatabase.gxTpr_Senha = AV27DBUserPassword;
			AV19ConnectionState = StringUtil.Upper( AV45MigrateDatabase.verificarconexaobd());
		}
		
		/// <summary>
		/// Writes the web-service settings for the AV49ModuloDorraVia module as XML to a file in
		/// the startup folder: the module's base path, the server name as host, port 0, and the
		/// secure flag from the HTTPS checkbox (0 or 1). pupd011 runs after the file is closed.
		/// </summary>
		protected void S272( )
		{
			/* 'CONFIGURARWS' Routine */
			AV9Caminho = System.Windows.Forms.Application.StartupPath;
			AV65SDTParCBD001.gxTpr_Baseurl = "/DorraVia/";
			AV65SDTParCBD001.gxTpr_Host = AV79VDServerName;
			AV65SDTParCBD001.gxTpr_Port = 0;
			AV65SDTParCBD001.gxTpr_Secure = AV58ProtocoloWS;
			AV65SDTParCBD001.gxTpr_Pathexe = "WEB";
			AV85XMLWriter.Open(AV9Caminho+"\\invoicyintegrador.xml") ;
			AV85XMLWriter.WriteRawText(((GeneXus.Utils.GxUserType)AV65SDTParCBD001).ToXml(false, true, "ParCBD001", "KB_Factura")) ;
			AV85XMLWriter.Close();
			new GeneXus.Programs.pupd011(context, remoteHandle, base.context).execute();
		}
		
		/// <summary>
		/// Writes AV81VersaoStr, the version text from pnuc009, as the Version value under a
		/// LocalMachine key. Any result other than OK only shows the utility's error description
		/// and does not fail the install.
		/// </summary>
		protected void S352( )
		{
			/* 'ATUALIZARINFORMACOES' Routine */
			if ( StringUtil.StrCmp(AV47MigrateUtils.escrevervalorregistro("LocalMachine", "SOFTWARE\\Migrate", "Version", AV81VersaoStr), "OK") == 0 )
			{
			}
			else
			{
				GXutil.msg( me(), "No fue posible actualizar el registro de la versión de DorraVia.\\nDetalles: " + AV47MigrateUtils.gxTpr_Errordescription);
			}
		}
		
		/// <summary>
		/// Update check, run from the start event before defaults are loaded. When pupd070 reports
		/// an update, uwupd001.exe is launched through GXUtil.Shell and S112 ends this process, so
		/// the wizard does not open.
		/// </summary>
		protected void S122( )
		{
			new GeneXus.Programs.pupd070(context, remoteHandle, base.context).execute( out  AV39isAtualizar) ;
			if ( AV39isAtualizar )
			{
				AV7auxNumeric = (short)(GXUtil.Shell("uwupd001.exe", 0));
				S112 ();
				if (returnInSub) return;
			}
		}
		
		/// <summary>
		/// Identity 3 is the last combo item built in screen, a specific user account. Only for
		/// that identity are the user and password fields shown; S292 passes them to createapppool.
		/// Items 0 to 2 hide them.
		/// </summary>
		protected void S182( )
		{
			if ( AV72VDAppPoolIdentity == 3 )
			{
				lblLblvdappusername.setGXVisible(1);
				edtavVdappusername.setVisible(1);
				lblLblvdappuserpassword.setGXVisible(1);
				edtavVdappuserpassword.setVisible(1);
			}
			else
			{
				lblLblvdappusername.setGXVisible(0);
				edtavVdappusername.setVisible(0);
				lblLblvdappuserpassword.setGXVisible(0);
				edtavVdappuserpassword.setVisible(0);
			}
		}
		
		/// <summary>
		/// Points the "default" data store at the new database. The store is disconnected, its
		/// prompt setting, data string, user and password are replaced, and FullConnect is called.
		/// For "oracle" the data string holds only the host as Data Source. Any other DBMS value
		/// leaves the store unchanged.
		/// </summary>
		protected void S262( )
		{
			/* 'CONFIGCONNECTIONSTRING' Routine */
			if ( StringUtil.StrCmp(AV24DBMS, "sqlserver") == 0 )
			{
				AV20DBConnection = (GeneXus.Data.ADO.GxDataStore)context.GetDataStore("default");
				AV20DBConnection.Connection.Disconnect();
				AV20DBConnection.Connection.ShowPrompt = 2;
				// Example: name "Fact" on host "srv01" gives "DATABASE=Fact;SERVER=srv01". The
				// port field is not part of this string; only pwiz002 receives it.
				AV20DBConnection.Connection.Data = "DATABASE="+AV25DBName+";SERVER="+AV22DBHostName;
				AV20DBConnection.Connection.UserId = AV26DBUserName;
				AV20DBConnection.Connection.UserPassword = AV27DBUserPassword;
				AV20DBConnection.Connection.FullConnect();
			}
			else if ( StringUtil.StrCmp(AV24DBMS, "oracle") == 0 )
			{
				AV20DBConnection = (GeneXus.Data.ADO.GxDataStore)context.GetDataStore("default");
				AV20DBConnection.Connection.Disconnect();
				AV20DBConnection.Connection.ShowPrompt = 2;
				AV20DBConnection.Connection.Data = "Data Source="+AV22DBHostName;
				AV20DBConnection.Connection.UserId = AV26DBUserName;
				AV20DBConnection.Connection.UserPassword = AV27DBUserPassword;
				AV20DBConnection.Connection.FullConnect();
			}
		}

        /// <summary>
        /// Ends the current process at once through Process.Kill. Callers use it for Close, for the
        /// finish step, after launching an elevated copy or the updater, and when no module is
        /// installed. cleanup is not called on this path.
        /// </summary>
        protected void S112()
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }
		
		protected void nextLoad( )
		{
		}
		
		protected void E11V1S2( )
		{
			/* Start Routine */
			nextLoad();
		}
		
		/// <summary>
		/// Builds the form: a 681 by 464 panel, the Close, Back and Next buttons, a tab control
		/// holding five pages, and every input, each bound to its AV field by name through a
		/// GUIObject wrapper. Only the listeners added here reach the dispatch methods further
		/// down.
		/// </summary>
		public override void screen( )
		{
			GXPanel1 = new GXPanel(this, 10, 10, 681, 464);
			setIBackground(UIFactory.getColor(20));
			setIForeground(UIFactory.getColor(8));
			GXPanel1.setPixelsPerInch(96, 96);
			GXPanel1.refreshFrame();
			bttBtnfechar = UIFactory.getGXButton(GXPanel1, "Cerrar", 12, 433, 100, 23, UIFactory.getFont("Microsoft Sans Serif", 0, 8));
			bttBtnfechar.setTooltip("Cerrar");
			bttBtnfechar.addActionListener(this);
			bttBtnfechar.setFiresEvents(false);
			bttBtnanterior = UIFactory.getGXButton(GXPanel1, "Atrás", 462, 433, 100, 23, UIFactory.getFont("Microsoft Sans Serif", 0, 8));
			bttBtnanterior.setTooltip("Atrás");
			bttBtnanterior.addActionListener(this);
			bttBtnanterior.setFiresEvents(false);
			bttBtnproximo = UIFactory.getGXButton(GXPanel1, "Siguiente", 572, 433, 100, 23, UIFactory.getFont("Microsoft Sans Serif", 0, 8));
			bttBtnproximo.setTooltip("Siguiente");
			bttBtnproximo.addActionListener(this);
			bttBtnproximo.setFiresEvents(false);
			lblLabelcontrol3 = UIFactory.getLabel(GXPanel1, "Bienvenido al asistente de instalación de DorraVia", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(64,64,64), UIFactory.getFont("Verdana", 1, 12), false, 0, 199, 28, 460, 18);
			imgImginicial = UIFactory.getGXImage(GXPanel1, context.GetImagePath( "8f60e1e7-08d1-4108-8551-05e5dae1ac67", "", context.GetTheme()), 589, 72, 70, 60);
			imgImgetapas = UIFactory.getGXImage(GXPanel1, context.GetImagePath( "36fbd8c3-eb04-4372-ac67-37c0222f678b", "", context.GetTheme()), 14, 90, 564, 36);
			imgImglogodorravia = UIFactory.getGXImage(GXPanel1, context.GetImagePath( "f2d23421-3af8-41de-8b0d-7074dd5b0070", "", context.GetTheme()), 0, 0, 187, 80);
			rctLinecontrol2 = UIFactory.getGXRectangle(GXPanel1, 1, 199, 53, 470, 0, UIFactory.getColor(255,255,255), UIFactory.getColor(128,128,128), 0);
			// Pages are added in this order: database, site, final, initial, configurations. S142
			// selects them by that position.
			tctrlTab1 = new GXTabControl(this, GXPanel1, 12, 128, 660, 298, UIFactory.getColor(255,255,255), UIFactory.getColor(0,0,0), 0, 0, 0, true);
			tpageAbabanco = new GXTabPage(tctrlTab1, "Banco de datos", 5, 29, 655, 269, UIFactory.getColor(20), UIFactory.getColor(0,0,0), 0, 0);
			// Checkboxes map checked and unchecked to "S" and "N", which is why the routines
			// compare these fields with "S" and "N". The last argument names the AV field the
			// control is bound to.
			chkavDbcriarnovabd = new GUIObjectString((GXComponent) new GXCheckBox(tpageAbabanco.getGXPanel(), "Crear una nueva base de datos", "S", "N"), tpageAbabanco.getGXPanel(), 461, 3, 188, 19, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV21DBCriarNovaBD");
			chkavDbcriarnovabd.addFocusListener(this);
			chkavDbcriarnovabd.addItemListener(this);
			chkavDbcriarnovabd.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavDbhostname = new GUIObjectString((GXComponent) new GXEdit(40, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 31, 47, 240, 19, tpageAbabanco.getGXPanel(), false, 2, GXTypeConstants.VARCHAR, false, true), tpageAbabanco.getGXPanel(), 31, 47, 240, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV22DBHostName");
			((GXEdit)edtavDbhostname.getGXComponent()).setAlignment(0);
			edtavDbhostname.addFocusListener(this);
			edtavDbhostname.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavDbhostport = new GUIObjectString((GXComponent) new GXEdit(5, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 290, 47, 40, 19, tpageAbabanco.getGXPanel(), false, 2, GXTypeConstants.VARCHAR, false, true), tpageAbabanco.getGXPanel(), 290, 47, 40, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV23DBHostPort");
			((GXEdit)edtavDbhostport.getGXComponent()).setAlignment(1);
			edtavDbhostport.addFocusListener(this);
			edtavDbhostport.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavDbname = new GUIObjectString((GXComponent) new GXEdit(40, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 357, 47, 160, 19, tpageAbabanco.getGXPanel(), false, 2, GXTypeConstants.VARCHAR, false, true), tpageAbabanco.getGXPanel(), 357, 47, 160, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV25DBName");
			((GXEdit)edtavDbname.getGXComponent()).setAlignment(0);
			edtavDbname.addFocusListener(this);
			edtavDbname.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavDbusername = new GUIObjectString((GXComponent) new GXEdit(40, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 31, 96, 110, 19, tpageAbabanco.getGXPanel(), false, 2, GXTypeConstants.VARCHAR, false, true), tpageAbabanco.getGXPanel(), 31, 96, 110, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV26DBUserName");
			((GXEdit)edtavDbusername.getGXComponent()).setAlignment(0);
			edtavDbusername.addFocusListener(this);
			edtavDbusername.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavDbuserpassword = new GUIObjectString((GXComponent) new GXEdit(40, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 209, 96, 110, 19, tpageAbabanco.getGXPanel(), true, 2, GXTypeConstants.VARCHAR, false, true), tpageAbabanco.getGXPanel(), 209, 96, 110, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV27DBUserPassword");
			((GXEdit)edtavDbuserpassword.getGXComponent()).setAlignment(0);
			edtavDbuserpassword.addFocusListener(this);
			edtavDbuserpassword.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			rct17 = UIFactory.getGXRectangle(tpageAbabanco.getGXPanel(), 1, 31, 187, 167, 72, UIFactory.getColor(5), UIFactory.getColor(8), 2);
			// Web type radio buttons with the values 1, 2 and 3; 3 is the hosted option refused
			// for a web-only install in E13V1S2. S252 passes the value as one digit to
			// apnuc043.exe and apnuc062.exe.
			radavParwebtipo = new GUIObjectShort((GXComponent) UIFactory.getGXRadioButton("Tipo del DorraVia Web", 3, rct17, tpageAbabanco.getGXPanel(), 31, 187, 167, 72), tpageAbabanco.getGXPanel(), 31, 187, 167, 72, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV54ParWebTipo");
			((IGXRadioButton)radavParwebtipo.getGXComponent()).addButton(new java.lang.Short((short)1), "Misma Base");
			((IGXRadioButton)radavParwebtipo.getGXComponent()).addButton(new java.lang.Short((short)2), "Base Exclusiva");
			((IGXRadioButton)radavParwebtipo.getGXComponent()).addButton(new java.lang.Short((short)3), "Nube de Corvalia");
			radavParwebtipo.addFocusListener(this);
			radavParwebtipo.addMouseListener(this);
			radavParwebtipo.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			bttBtntestarconexao = UIFactory.getGXButton(tpageAbabanco.getGXPanel(), "Validar usuario y contraseña", 370, 92, 147, 23, UIFactory.getFont("Microsoft Sans Serif", 0, 8));
			bttBtntestarconexao.setTooltip("Validar usuario y contraseña");
			bttBtntestarconexao.addActionListener(this);
			bttBtntestarconexao.setFiresEvents(false);
			lblTxbdbhostname = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Nombre o IP del servidor del banco de datos", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 31, 26, 240, 13);
			lblLabelcontrol24 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Puerto", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 290, 26, 40, 13);
			lblLbldbname = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Nombre de la base de datos", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 357, 26, 160, 13);
			lblLabelcontrol22 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Usuario", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 31, 76, 65, 13);
			lblLabelcontrol21 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Contraseña", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 209, 76, 62, 13);
			lblLabelcontrol2 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Configuraciones del DorraVia Web", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 31, 167, 162, 13);
			lblLabelcontrol6 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "DorraVia ofrece la opción de usar la misma base o una", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 255, 187, 307, 13);
			lblLabelcontrol15 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "base exclusiva para DorraVia Web", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 256, 204, 185, 13);
			lblLabelcontrol19 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "Se puede hospedar también en la nube de Corvalia", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 256, 228, 294, 13);
			lblLabelcontrol23 = UIFactory.getLabel(tpageAbabanco.getGXPanel(), "el DorraVia Web.", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 256, 245, 88, 13);
			rctLinecontrol3 = UIFactory.getGXRectangle(tpageAbabanco.getGXPanel(), 1, 3, 145, 649, 0, UIFactory.getColor(255,255,255), UIFactory.getColor(8), 0);
			tpageAbasite = new GXTabPage(tctrlTab1, "Site", 5, 29, 655, 269, UIFactory.getColor(20), UIFactory.getColor(0,0,0), 0, 0);
			chkavConfigurariis = new GUIObjectString((GXComponent) new GXCheckBox(tpageAbasite.getGXPanel(), "Configurar automáticamente el IIS", "S", "N"), tpageAbasite.getGXPanel(), 14, 12, 201, 19, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV17ConfigurarIIS");
			chkavConfigurariis.addFocusListener(this);
			chkavConfigurariis.addItemListener(this);
			chkavConfigurariis.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			// The HTTPS checkbox stores the short values 1 and 0 in AV58ProtocoloWS rather than
			// "S" and "N"; the value goes to S272 and to the last argument of apnuc062.exe.
			chkavProtocolows = new GUIObjectShort((GXComponent) new GXCheckBox(tpageAbasite.getGXPanel(), "Utilizar protocolo seguro HTTPS (Necesario certificado para el Sitio)", new java.lang.Short((short)1), new java.lang.Short((short)0)), tpageAbasite.getGXPanel(), 264, 12, 377, 19, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV58ProtocoloWS");
			chkavProtocolows.addFocusListener(this);
			chkavProtocolows.addItemListener(this);
			chkavProtocolows.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavVdservername = new GUIObjectString((GXComponent) new GXEdit(40, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 14, 57, 233, 19, tpageAbasite.getGXPanel(), false, 2, GXTypeConstants.VARCHAR, false, true), tpageAbasite.getGXPanel(), 14, 57, 233, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV79VDServerName");
			((GXEdit)edtavVdservername.getGXComponent()).setAlignment(0);
			edtavVdservername.addFocusListener(this);
			edtavVdservername.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			// Website combo. S202 fills its items at run time with the site codes as values;
			// AV82WebSites holds the selected code, and getDescription returns the site name.
			cmbavWebsites = new GUIObjectShort((GXComponent) new GXComboBox(tpageAbasite.getGXPanel()), tpageAbasite.getGXPanel(), 264, 57, 227, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV82WebSites");
			cmbavWebsites.addFocusListener(this);
			cmbavWebsites.addItemListener(this);
			cmbavWebsites.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			// Pool identity values 0 to 3. Value 3 shows the account fields through S182, and the
			// value is passed to createapppool as an int.
			cmbavVdapppoolidentity = new GUIObjectShort((GXComponent) new GXComboBox(tpageAbasite.getGXPanel()), tpageAbasite.getGXPanel(), 14, 99, 150, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV72VDAppPoolIdentity");
			((GXComboBox)cmbavVdapppoolidentity.getGXComponent()).addItem(new java.lang.Short((short)0), "LocalSystem");
			((GXComboBox)cmbavVdapppoolidentity.getGXComponent()).addItem(new java.lang.Short((short)1), "LocalService");
			((GXComboBox)cmbavVdapppoolidentity.getGXComponent()).addItem(new java.lang.Short((short)2), "NetworkService");
			((GXComboBox)cmbavVdapppoolidentity.getGXComponent()).addItem(new java.lang.Short((short)3), "Usuário Específico");
			cmbavVdapppoolidentity.addFocusListener(this);
			cmbavVdapppoolidentity.addItemListener(this);
			cmbavVdapppoolidentity.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavVdappusername = new GUIObjectString((GXComponent) new GXEdit(60, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 185, 99, 210, 19, tpageAbasite.getGXPanel(), false, 2, GXTypeConstants.VARCHAR, false, true), tpageAbasite.getGXPanel(), 185, 99, 210, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV74VDAppUserName");
			((GXEdit)edtavVdappusername.getGXComponent()).setAlignment(0);
			edtavVdappusername.addFocusListener(this);
			edtavVdappusername.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			edtavVdappuserpassword = new GUIObjectString((GXComponent) new GXEdit(50, "", UIFactory.getFont("Microsoft Sans Serif", 0, 8), 421, 99, 172, 19, tpageAbasite.getGXPanel(), true, 2, GXTypeConstants.VARCHAR, false, true), tpageAbasite.getGXPanel(), 421, 99, 172, 19, UIFactory.getColor(5), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV75VDAppUserPassword");
			((GXEdit)edtavVdappuserpassword.getGXComponent()).setAlignment(0);
			edtavVdappuserpassword.addFocusListener(this);
			edtavVdappuserpassword.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			chkavRegistraraspnet_iis = new GUIObjectString((GXComponent) new GXCheckBox(tpageAbasite.getGXPanel(), "Registrar ASP.NET en el IIS", "S", "N"), tpageAbasite.getGXPanel(), 15, 231, 156, 19, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV60RegistrarASPNET_IIS");
			chkavRegistraraspnet_iis.addFocusListener(this);
			chkavRegistraraspnet_iis.addItemListener(this);
			chkavRegistraraspnet_iis.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			chkavExecutarapp = new GUIObjectString((GXComponent) new GXCheckBox(tpageAbasite.getGXPanel(), "Ejecutar la aplicación después de finalizar", "S", "N"), tpageAbasite.getGXPanel(), 196, 231, 221, 19, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), true, "AV35ExecutarApp");
			chkavExecutarapp.addFocusListener(this);
			chkavExecutarapp.addItemListener(this);
			chkavExecutarapp.getGXComponent().setHelpId("HLP_Wizard_BKP.htm");
			lblLabelcontrol45 = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Servidor", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 14, 40, 54, 13);
			lblLabelcontrol43 = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Web Site (localhost)", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 264, 40, 102, 13);
			lblLabelcontrol20 = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Identidad del pool", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 14, 84, 150, 13);
			lblLblvdappusername = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Usuario", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 185, 84, 51, 13);
			lblLblvdappuserpassword = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Contraseña", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 421, 84, 60, 13);
			lblTxbstatusiis = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Status IIS", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,128,128), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 14, 125, 629, 18);
			lblLabelcontrol18 = UIFactory.getLabel(tpageAbasite.getGXPanel(), "Application Pools y directorios virtuales serán creados", 0, UIFactory.getColor(255,255,255), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 23, 141, 285, 13);
			lblLblpooldorravia = UIFactory.getLabel(tpageAbasite.getGXPanel(), "poolDorraVia", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 57, 168, 80, 15);
			lblLblpoolweb = UIFactory.getLabel(tpageAbasite.getGXPanel(), "poolDorraViaWeb", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 244, 168, 80, 15);
			lblLblpoolfirma = UIFactory.getLabel(tpageAbasite.getGXPanel(), "poolDorraViaFirma", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 444, 168, 80, 15);
			lblLblvddorravia = UIFactory.getLabel(tpageAbasite.getGXPanel(), "DorraVia", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 57, 197, 158, 15);
			lblLblvdweb = UIFactory.getLabel(tpageAbasite.getGXPanel(), "DorraViaWeb", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 244, 197, 173, 15);
			lblLblvdfirma = UIFactory.getLabel(tpageAbasite.getGXPanel(), "DorraViaFirma", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 444, 197, 183, 15);
			imgImgvddorravia = UIFactory.getGXImage(tpageAbasite.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 34, 195, 16, 16);
			imgImgpooldorravia = UIFactory.getGXImage(tpageAbasite.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 34, 166, 16, 16);
			imgImgvdfirma = UIFactory.getGXImage(tpageAbasite.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 421, 195, 16, 16);
			imgImgpoolfirma = UIFactory.getGXImage(tpageAbasite.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 421, 166, 16, 16);
			imgImgvdweb = UIFactory.getGXImage(tpageAbasite.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 221, 195, 16, 16);
			imgImgpoolweb = UIFactory.getGXImage(tpageAbasite.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 221, 166, 16, 16);
			rctRectcontrol2 = UIFactory.getGXRectangle(tpageAbasite.getGXPanel(), 1, 14, 149, 613, 77, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), 1);
			tpageAbafinal = new GXTabPage(tctrlTab1, "Final", 5, 29, 655, 269, UIFactory.getColor(20), UIFactory.getColor(0,0,0), 0, 0);
			lblLabelcontrol13 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "Verificando ambiente del sistema", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 20, 500, 13);
			lblTxt1 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "txt1", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 56, 36, 593, 13);
			lblLabelcontrol12 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "Configurando archivos de conexión con Banco de Datos", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 56, 500, 13);
			lblTxt2 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "txt2", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 56, 74, 587, 13);
			lblLabelcontrol17 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "Configurando aplicación en el IIS", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 94, 500, 13);
			lblTxt3 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "txt3", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 56, 114, 593, 11);
			lblLabelcontrol16 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "Registrando ASP.NET en el IIS", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 132, 500, 13);
			lblTxt4 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "txt4", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 56, 152, 587, 13);
			lblLabelcontrol14 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "Validando instalación", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 172, 500, 13);
			lblTxt5 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "txt5", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 56, 189, 593, 13);
			lblLabelcontrol9 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "Finalizando instalación", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 209, 500, 13);
			lblTxt6 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "txt6", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 229, 588, 13);
			lblLabelcontrol1 = UIFactory.getLabel(tpageAbafinal.getGXPanel(), "* El usuario estándar del sistema es \"SOPORTE\" y la contraseña \"123\"", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 55, 249, 533, 13);
			imgImg1 = UIFactory.getGXImage(tpageAbafinal.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 30, 18, 16, 16);
			imgImg2 = UIFactory.getGXImage(tpageAbafinal.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 30, 54, 16, 16);
			imgImg3 = UIFactory.getGXImage(tpageAbafinal.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 30, 92, 16, 16);
			imgImg5 = UIFactory.getGXImage(tpageAbafinal.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 30, 170, 16, 16);
			imgImg6 = UIFactory.getGXImage(tpageAbafinal.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 30, 207, 16, 16);
			imgImg4 = UIFactory.getGXImage(tpageAbafinal.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 30, 130, 16, 16);
			tpageAbainicial = new GXTabPage(tctrlTab1, "Inicial", 5, 29, 655, 269, UIFactory.getColor(20), UIFactory.getColor(0,0,0), 0, 0);
			lblLblwelcome = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "¡BIENVENIDO al asistente de instalación de DorraVia!", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 17, 22, 249, 13);
			lblLabelcontrol7 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Verifique si los pre requisitos están instalados antes de continuar.", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 17, 45, 305, 13);
			lblLabelcontrol8 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "ASP.NET 4.0 ", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 36, 87, 82, 13);
			lblLblreq1 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Memoria RAM (4GB)", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 340, 87, 112, 13);
			lblTxtpre1 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "ASP.NET 4.0", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 36, 107, 275, 16);
			lblTxtprehard1 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Mínimo 4GB", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 340, 107, 302, 16);
			lblTxtpredesc = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "IIS 7 o superior ", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 36, 134, 95, 13);
			lblLblreq2 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Procesador (2 núcleos)", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 340, 134, 129, 13);
			lblTxtpre2 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "IIS 7+", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 36, 154, 275, 16);
			lblTxtprehard2 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Mínimo 2 núcleos", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 340, 154, 302, 16);
			lblLabelcontrol4 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Usuario con permiso de acceso al IIS", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 36, 179, 207, 13);
			lblLblreq3 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Espacio libre en disco (20GB)", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 340, 179, 154, 13);
			lblTxtpre3 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Permissões", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 36, 198, 275, 19);
			lblTxtprehard3 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Mínimo 20GB", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(128,0,0), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 340, 198, 302, 19);
			lblLabelcontrol33 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "Componentes seleccionados", 0, UIFactory.getColor(255,255,255), UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 26, 228, 145, 13);
			lblLabelcontrol30 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "DorraVia", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 60, 249, 80, 15);
			lblLabelcontrol31 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "DorraVia Web", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 247, 249, 80, 15);
			lblLabelcontrol32 = UIFactory.getLabel(tpageAbainicial.getGXPanel(), "DorraVia Firma", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 447, 249, 80, 15);
			imgImgpre2 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 13, 131, 16, 16);
			imgImgpre1 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 13, 84, 16, 16);
			imgImgpre3 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 13, 176, 16, 16);
			imgImgmod3 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 424, 247, 16, 16);
			imgImgmod2 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 224, 247, 16, 16);
			imgImgmod1 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 37, 247, 16, 16);
			imgImgprehard2 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 317, 131, 16, 16);
			imgImgprehard1 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 317, 84, 16, 16);
			imgImgprehard3 = UIFactory.getGXImage(tpageAbainicial.getGXPanel(), context.GetImagePath( "e2ca15e6-e6a9-48a1-9fc7-0b7405a98783", "", context.GetTheme()), 317, 176, 16, 16);
			rctRectcontrol1 = UIFactory.getGXRectangle(tpageAbainicial.getGXPanel(), 1, 17, 236, 613, 34, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), 1);
			tpageConf = new GXTabPage(tctrlTab1, "Configuraciones", 5, 29, 655, 269, UIFactory.getColor(20), UIFactory.getColor(0,0,0), 0, 0);
			lblLabelcontrol5 = UIFactory.getLabel(tpageConf.getGXPanel(), "No hay configuraciones para ser hecha.", 0, GeneXus.Windows.Integer.MAX_VALUE, UIFactory.getColor(8), UIFactory.getFont("Microsoft Sans Serif", 0, 8), false, 0, 223, 129, 206, 13);
			// Tab order of the focusable controls: the database fields first, then the site
			// fields, then the buttons.
			focusManager.setControlList(new IFocusableControl[] {chkavDbcriarnovabd, edtavDbhostname, edtavDbhostport, edtavDbname, edtavDbusername, edtavDbuserpassword, radavParwebtipo, bttBtntestarconexao, chkavConfigurariis, chkavProtocolows, edtavVdservername, cmbavWebsites, cmbavVdapppoolidentity, edtavVdappusername, edtavVdappuserpassword, chkavRegistraraspnet_iis, chkavExecutarapp, bttBtnfechar, bttBtnanterior, bttBtnproximo});
		}
		
		public override void setFocusFirst( )
		{
			setFocus(chkavDbcriarnovabd, true);
		}
		
		public override void reloadDynamicLists( int id )
		{
		}
		
		/// <summary>
		/// Pushes the 16 bound AV fields into their controls, so values set by the routines appear
		/// on screen.
		/// </summary>
		public override void VariablesToControls( )
		{
			edtavDbuserpassword.setValue( AV27DBUserPassword );
			edtavDbname.setValue( AV25DBName );
			chkavDbcriarnovabd.setValue( AV21DBCriarNovaBD );
			edtavDbhostport.setValue( AV23DBHostPort );
			edtavDbhostname.setValue( AV22DBHostName );
			edtavDbusername.setValue( AV26DBUserName );
			radavParwebtipo.setValue( AV54ParWebTipo );
			chkavRegistraraspnet_iis.setValue( AV60RegistrarASPNET_IIS );
			cmbavWebsites.setValue( AV82WebSites );
			chkavExecutarapp.setValue( AV35ExecutarApp );
			edtavVdservername.setValue( AV79VDServerName );
			chkavConfigurariis.setValue( AV17ConfigurarIIS );
			cmbavVdapppoolidentity.setValue( AV72VDAppPoolIdentity );
			edtavVdappusername.setValue( AV74VDAppUserName );
			edtavVdappuserpassword.setValue( AV75VDAppUserPassword );
			chkavProtocolows.setValue( AV58ProtocoloWS );
		}
		
		/// <summary>
		/// Reads each bound control into its AV field and writes the value straight back to the
		/// control, for the same 16 fields as VariablesToControls. Each handler from E12V1S2 to
		/// E20V1S2 calls this first, through eventLevelContext or eventNoLevelContext.
		/// </summary>
		public override void ControlsToVariables( )
		{
			AV27DBUserPassword = edtavDbuserpassword.getValue();
			edtavDbuserpassword.setValue( AV27DBUserPassword );
			AV25DBName = edtavDbname.getValue();
			edtavDbname.setValue( AV25DBName );
			AV21DBCriarNovaBD = chkavDbcriarnovabd.getValue();
			chkavDbcriarnovabd.setValue( AV21DBCriarNovaBD );
			AV23DBHostPort = edtavDbhostport.getValue();
			edtavDbhostport.setValue( AV23DBHostPort );
			AV22DBHostName = edtavDbhostname.getValue();
			edtavDbhostname.setValue( AV22DBHostName );
			AV26DBUserName = edtavDbusername.getValue();
			edtavDbusername.setValue( AV26DBUserName );
			AV54ParWebTipo = radavParwebtipo.getValue();
			radavParwebtipo.setValue( AV54ParWebTipo );
			AV60RegistrarASPNET_IIS = chkavRegistraraspnet_iis.getValue();
			chkavRegistraraspnet_iis.setValue( AV60RegistrarASPNET_IIS );
			AV82WebSites = cmbavWebsites.getValue();
			cmbavWebsites.setValue( AV82WebSites );
			AV35ExecutarApp = chkavExecutarapp.getValue();
			chkavExecutarapp.setValue( AV35ExecutarApp );
			AV79VDServerName = edtavVdservername.getValue();
			edtavVdservername.setValue( AV79VDServerName );
			AV17ConfigurarIIS = chkavConfigurariis.getValue();
			chkavConfigurariis.setValue( AV17ConfigurarIIS );
			AV72VDAppPoolIdentity = cmbavVdapppoolidentity.getValue();
			cmbavVdapppoolidentity.setValue( AV72VDAppPoolIdentity );
			AV74VDAppUserName = edtavVdappusername.getValue();
			edtavVdappusername.setValue( AV74VDAppUserName );
			AV75VDAppUserPassword = edtavVdappuserpassword.getValue();
			edtavVdappuserpassword.setValue( AV75VDAppUserPassword );
			AV58ProtocoloWS = chkavProtocolows.getValue();
			chkavProtocolows.setValue( AV58ProtocoloWS );
		}
		
		/// <summary>
		/// Both context hooks only sync controls into variables, so handlers read what the user
		/// typed even when no update event fired.
		/// </summary>
		protected void eventNoLevelContext( )
		{
			ControlsToVariables() ;
		}
		
		public override void eventLevelContext( )
		{
			ControlsToVariables() ;
		}
		
		/// <summary>
		/// Empty, so the eventLevelResetContext calls at the end of E13V1S2 and E18V1S2 have no
		/// effect.
		/// </summary>
		protected void eventLevelResetContext( )
		{
		}
		
		protected void reloadGridRow( )
		{
		}
		
		/// <summary>
		/// Maps button clicks: test connection to E20V1S2, Close to E19V1S2, Back to E18V1S2 and
		/// Next to E13V1S2.
		/// </summary>
		public override void actionEventDispatch( Object eventSource )
		{
			if ( bttBtntestarconexao.isEventSource(eventSource) ) {
				E20V1S2 ();
				return  ;
			}
			if ( bttBtnfechar.isEventSource(eventSource) ) {
				E19V1S2 ();
				return  ;
			}
			if ( bttBtnanterior.isEventSource(eventSource) ) {
				E18V1S2 ();
				return  ;
			}
			if ( bttBtnproximo.isEventSource(eventSource) ) {
				E13V1S2 ();
				return  ;
			}
		}
		
		/// <summary>
		/// Passes the cursor of whichever bound control raised the event to setGXCursor.
		/// </summary>
		public override void setCurrentGXCursor( Object eventSource )
		{
			if ( edtavDbuserpassword.isEventSource(eventSource) ) {
				setGXCursor( edtavDbuserpassword.getGXCursor() );
				return  ;
			}
			if ( edtavDbname.isEventSource(eventSource) ) {
				setGXCursor( edtavDbname.getGXCursor() );
				return  ;
			}
			if ( chkavDbcriarnovabd.isEventSource(eventSource) ) {
				setGXCursor( chkavDbcriarnovabd.getGXCursor() );
				return  ;
			}
			if ( edtavDbhostport.isEventSource(eventSource) ) {
				setGXCursor( edtavDbhostport.getGXCursor() );
				return  ;
			}
			if ( edtavDbhostname.isEventSource(eventSource) ) {
				setGXCursor( edtavDbhostname.getGXCursor() );
				return  ;
			}
			if ( edtavDbusername.isEventSource(eventSource) ) {
				setGXCursor( edtavDbusername.getGXCursor() );
				return  ;
			}
			if ( radavParwebtipo.isEventSource(eventSource) ) {
				setGXCursor( radavParwebtipo.getGXCursor() );
				return  ;
			}
			if ( chkavRegistraraspnet_iis.isEventSource(eventSource) ) {
				setGXCursor( chkavRegistraraspnet_iis.getGXCursor() );
				return  ;
			}
			if ( cmbavWebsites.isEventSource(eventSource) ) {
				setGXCursor( cmbavWebsites.getGXCursor() );
				return  ;
			}
			if ( chkavExecutarapp.isEventSource(eventSource) ) {
				setGXCursor( chkavExecutarapp.getGXCursor() );
				return  ;
			}
			if ( edtavVdservername.isEventSource(eventSource) ) {
				setGXCursor( edtavVdservername.getGXCursor() );
				return  ;
			}
			if ( chkavConfigurariis.isEventSource(eventSource) ) {
				setGXCursor( chkavConfigurariis.getGXCursor() );
				return  ;
			}
			if ( cmbavVdapppoolidentity.isEventSource(eventSource) ) {
				setGXCursor( cmbavVdapppoolidentity.getGXCursor() );
				return  ;
			}
			if ( edtavVdappusername.isEventSource(eventSource) ) {
				setGXCursor( edtavVdappusername.getGXCursor() );
				return  ;
			}
			if ( edtavVdappuserpassword.isEventSource(eventSource) ) {
				setGXCursor( edtavVdappuserpassword.getGXCursor() );
				return  ;
			}
			if ( chkavProtocolows.isEventSource(eventSource) ) {
				setGXCursor( chkavProtocolows.getGXCursor() );
				return  ;
			}
		}
		
		public override void gotFocusEventDispatch( Object eventSource )
		{
		}
		
		/// <summary>
		/// Focus events: the database password goes to E15V1S2, the database name to E16V1S2 (which
		/// can rename it and recheck the database), and the pool identity to E17V1S2.
		/// </summary>
		public override void focusEventDispatch( Object eventSource )
		{
			if ( edtavDbuserpassword.isEventSource(eventSource) ) {
				E15V1S2 ();
				return  ;
			}
			if ( edtavDbname.isEventSource(eventSource) ) {
				E16V1S2 ();
				return  ;
			}
			if ( cmbavVdapppoolidentity.isEventSource(eventSource) ) {
				E17V1S2 ();
				return  ;
			}
		}
		
		/// <summary>
		/// Copies only the value of the control that raised the event into its AV field, without
		/// writing it back to the control.
		/// </summary>
		public override void updateAttributes( Object eventSource )
		{
			if ( edtavDbuserpassword.isEventSource(eventSource) ) {
				AV27DBUserPassword = edtavDbuserpassword.getValue();
				return  ;
			}
			if ( edtavDbname.isEventSource(eventSource) ) {
				AV25DBName = edtavDbname.getValue();
				return  ;
			}
			if ( chkavDbcriarnovabd.isEventSource(eventSource) ) {
				AV21DBCriarNovaBD = chkavDbcriarnovabd.getValue();
				return  ;
			}
			if ( edtavDbhostport.isEventSource(eventSource) ) {
				AV23DBHostPort = edtavDbhostport.getValue();
				return  ;
			}
			if ( edtavDbhostname.isEventSource(eventSource) ) {
				AV22DBHostName = edtavDbhostname.getValue();
				return  ;
			}
			if ( edtavDbusername.isEventSource(eventSource) ) {
				AV26DBUserName = edtavDbusername.getValue();
				return  ;
			}
			if ( radavParwebtipo.isEventSource(eventSource) ) {
				AV54ParWebTipo = radavParwebtipo.getValue();
				return  ;
			}
			if ( chkavRegistraraspnet_iis.isEventSource(eventSource) ) {
				AV60RegistrarASPNET_IIS = chkavRegistraraspnet_iis.getValue();
				return  ;
			}
			if ( cmbavWebsites.isEventSource(eventSource) ) {
				AV82WebSites = cmbavWebsites.getValue();
				return  ;
			}
			if ( chkavExecutarapp.isEventSource(eventSource) ) {
				AV35ExecutarApp = chkavExecutarapp.getValue();
				return  ;
			}
			if ( edtavVdservername.isEventSource(eventSource) ) {
				AV79VDServerName = edtavVdservername.getValue();
				return  ;
			}
			if ( chkavConfigurariis.isEventSource(eventSource) ) {
				AV17ConfigurarIIS = chkavConfigurariis.getValue();
				return  ;
			}
			if ( cmbavVdapppoolidentity.isEventSource(eventSource) ) {
				AV72VDAppPoolIdentity = cmbavVdapppoolidentity.getValue();
				return  ;
			}
			if ( edtavVdappusername.isEventSource(eventSource) ) {
				AV74VDAppUserName = edtavVdappusername.getValue();
				return  ;
			}
			if ( edtavVdappuserpassword.isEventSource(eventSource) ) {
				AV75VDAppUserPassword = edtavVdappuserpassword.getValue();
				return  ;
			}
			if ( chkavProtocolows.isEventSource(eventSource) ) {
				AV58ProtocoloWS = chkavProtocolows.getValue();
				return  ;
			}
		}
		
		/// <summary>
		/// Only the configure-IIS checkbox runs code on an item event, through E14V1S2.
		/// </summary>
		public override void itemEventDispatch( Object eventSource )
		{
			if ( chkavConfigurariis.isEventSource(eventSource) ) {
				E14V1S2 ();
				return  ;
			}
		}
		
		public override void mouseEventDispatch( Object eventSource , int modifier )
		{
		}
		
		/// <summary>
		/// Returns true only when triggerEventEnter handles the key.
		/// </summary>
		public override bool keyEventDispatch( Object eventSource ,
		                                       int keyCode )
		{
			if (triggerEventEnter(eventSource, keyCode)){
				return true;
			}
			return false;
		}
		
		public override bool contextItemDispatch( Object eventSource ,
		                                          string action )
		{
			return false;
		}
		
		public override bool menuActionPerformed( string action )
		{
			return false;
		}
		
		public void refreshArray(String array)
		{
		}
		
		public void refreshSDT( String name )
		{
		}
		
		/// <summary>
		/// Marks the exit, stops threads and runs the application and base cleanup. It closes the
		/// context's connections only when this panel created its own context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			if ( ! exitExecuted )
			{
				exitExecuted = true;
			}
			stopThreads();
			CloseOpenCursors();
			com.genexus.Application.cleanup(base.context, this, this.remoteHandle);
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		
		protected void CloseOpenCursors( )
		{
		}
		
		/// <summary>
		/// Resets the AV fields to empty or their defaults and creates the helper objects:
		/// utilities, IIS manager, migration database, background service, file and directory
		/// wrappers, and an XML writer rooted at the physical path. AV54ParWebTipo starts at 1. The
		/// create-database checkbox is hidden, so only code in S132 and S152 sets its value.
		/// </summary>
		public override void initialize( )
		{
			AV55PgmnameFile = "";
			AV47MigrateUtils = new SdtMigrateUtils(context);
			AV37idioma = "";
			AV77VDPath = "";
			AV14CaminhoWin = "";
			AV12caminhoImagens = "";
			AV24DBMS = "";
			AV33ErrorDsc = "";
			AV45MigrateDatabase = new SdtMigrateDatabase(context);
			AV38DorraViaPath = "";
			AV11CaminhoDirFiles = "";
			AV22DBHostName = "";
			AV26DBUserName = "";
			AV27DBUserPassword = "";
			AV25DBName = "";
			AV54ParWebTipo = 1;
			AV79VDServerName = "";
			AV21DBCriarNovaBD = "";
			AV19ConnectionState = "";
			AV17ConfigurarIIS = "";
			AV60RegistrarASPNET_IIS = "";
			AV35ExecutarApp = "";
			AV15CharacterCollection = new GxSimpleCollection();
			AV69StringWebSites = "";
			AV46MigrateIISManager = new SdtMigrateIISManager(context);
			AV71TextoAux = "";
			AV84WSName = "";
			AV70SubKey = "";
			AV13caminhoImagensAux = "";
			AV81VersaoStr = "";
			AV28DeuErro = "";
			AV62Retorno = "";
			AV23DBHostPort = "";
			AV67ServerName = "";
			GXt_char2 = "";
			AV63RetornoBD = "";
			AV8BackGroundService = new SdtBackGroundService(context);
			AV61Ret = "";
			AV29Directory = new GxDirectory("");
			AV9Caminho = "";
			AV53ParmsWS = "";
			AV73VDAppPoolName = "";
			AV76VDNome = "";
			AV78VDPathAux2 = "";
			AV74VDAppUserName = "";
			AV75VDAppUserPassword = "";
			AV6AppCmd = "";
			AV16comando = "";
			AV68SiteName = "";
			AV36File = new GxFile("");
			AV31Disco = "";
			AV30DiretorioCertificados = "";
			AV88GXV1 = new GxFileCollection();
			AV10CaminhoCertificado = "";
			AV18confirmartxt = "";
			AV80VDSiteNome = "";
			AV65SDTParCBD001 = new SdtSDTParCBD001(context);
			AV85XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV20DBConnection = new GeneXus.Data.ADO.GxDataStore();
			reloadDynamicLists(0);
			context.Gx_err = 0;
			chkavDbcriarnovabd.setVisible(0);
		}
		
		protected short AV7auxNumeric ;
		/// <summary>
		/// Current wizard step, 1 to 5; it is 0 until S142 first turns it into 1.
		/// </summary>
		protected short AV5ActivePage ;
		protected short AV54ParWebTipo ;
		protected short AV82WebSites ;
		protected short AV43Len ;
		protected short AV57PosIni ;
		protected short AV56Pos ;
		protected short AV83WSCode ;
		protected short AV72VDAppPoolIdentity ;
		/// <summary>
		/// Install continue flag: only S162 sets it to 1, and each failing step or check sets it to
		/// 0. Later steps run only while it is nonzero.
		/// </summary>
		protected short AV66Segue ;
		protected short AV58ProtocoloWS ;
		protected short AV64RetornoIIS ;
		/// <summary>
		/// Blocking prerequisite result from S312: 0 for none, 1 when ASP.NET is missing, 3 when
		/// administrator rights are missing.
		/// </summary>
		protected short AV32Erro ;
		protected int AV89GXV2 ;
		protected decimal AV52NumeroVersao ;
		protected decimal AV44MemoriaRAM ;
		protected decimal AV34EspacoLivre ;
		protected String AV35ExecutarApp ;
		protected String GXt_char2 ;
		protected String AV31Disco ;
		/// <summary>
		/// Checked after each subroutine call. When it is set, the caller returns at once, and
		/// event handlers also run cleanup if canCleanup allows.
		/// </summary>
		protected bool returnInSub ;
		protected bool AV42isShowMensagemBanco ;
		protected bool AV50ModuloWeb ;
		protected bool AV49ModuloDorraVia ;
		protected bool AV48ModuloFirma ;
		/// <summary>
		/// Set by S152; step 2 advances only when it is true.
		/// </summary>
		protected bool AV51nomeBancoValido ;
		protected bool GXt_boolean1 ;
		protected bool AV40isCriarBanco ;
		/// <summary>
		/// True when S312 found IIS missing or below version 7. It forces IIS configuration off in
		/// S142 and makes S162 skip S222.
		/// </summary>
		protected bool AV59PularIIS ;
		protected bool AV41isNomeDirVirtualValido ;
		protected bool AV39isAtualizar ;
		protected String AV55PgmnameFile ;
		protected String AV37idioma ;
		protected String AV77VDPath ;
		protected String AV14CaminhoWin ;
		protected String AV12caminhoImagens ;
		protected String AV24DBMS ;
		protected String AV33ErrorDsc ;
		protected String AV38DorraViaPath ;
		protected String AV11CaminhoDirFiles ;
		protected String AV22DBHostName ;
		protected String AV26DBUserName ;
		protected String AV27DBUserPassword ;
		protected String AV25DBName ;
		protected String AV79VDServerName ;
		/// <summary>
		/// "S" to create the database in S252, "N" to reuse an existing one.
		/// </summary>
		protected String AV21DBCriarNovaBD ;
		/// <summary>
		/// Upper-cased result of the last connection test; "OPEN" means success.
		/// </summary>
		protected String AV19ConnectionState ;
		protected String AV17ConfigurarIIS ;
		protected String AV60RegistrarASPNET_IIS ;
		protected String AV69StringWebSites ;
		protected String AV71TextoAux ;
		protected String AV84WSName ;
		protected String AV70SubKey ;
		protected String AV13caminhoImagensAux ;
		protected String AV81VersaoStr ;
		/// <summary>
		/// Set to "S" by any failed install step, and no routine sets it back. It blocks launching
		/// the application at the end of S162.
		/// </summary>
		protected String AV28DeuErro ;
		/// <summary>
		/// Result of the last pwiz002 call. S252 runs only when it is "OK", and S162 later reuses
		/// the field for the URL to launch.
		/// </summary>
		protected String AV62Retorno ;
		protected String AV23DBHostPort ;
		protected String AV67ServerName ;
		protected String AV63RetornoBD ;
		protected String AV61Ret ;
		protected String AV9Caminho ;
		protected String AV53ParmsWS ;
		protected String AV73VDAppPoolName ;
		protected String AV76VDNome ;
		protected String AV78VDPathAux2 ;
		protected String AV74VDAppUserName ;
		protected String AV75VDAppUserPassword ;
		protected String AV6AppCmd ;
		protected String AV16comando ;
		protected String AV68SiteName ;
		protected String AV30DiretorioCertificados ;
		protected String AV10CaminhoCertificado ;
		protected String AV18confirmartxt ;
		protected String AV80VDSiteNome ;
		protected SdtMigrateIISManager AV46MigrateIISManager ;
		protected SdtMigrateUtils AV47MigrateUtils ;
		protected new IGxContext context ;
		protected bool IsMain ;
		protected GXPanel GXPanel1 ;
		protected IGXButton bttBtnfechar ;
		protected IGXButton bttBtnanterior ;
		protected IGXButton bttBtnproximo ;
		protected ILabel lblLabelcontrol3 ;
		protected IGXImage imgImginicial ;
		protected IGXImage imgImgetapas ;
		protected IGXImage imgImglogodorravia ;
		protected IGXRectangle rctLinecontrol2 ;
		protected GXTabControl tctrlTab1 ;
		protected GXTabPage tpageAbabanco ;
		protected GUIObjectString chkavDbcriarnovabd ;
		protected GUIObjectString edtavDbhostname ;
		protected GUIObjectString edtavDbhostport ;
		protected GUIObjectString edtavDbname ;
		protected GUIObjectString edtavDbusername ;
		protected GUIObjectString edtavDbuserpassword ;
		protected GUIObjectShort radavParwebtipo ;
		protected IGXRectangle rct17 ;
		protected IGXButton bttBtntestarconexao ;
		protected ILabel lblTxbdbhostname ;
		protected ILabel lblLabelcontrol24 ;
		protected ILabel lblLbldbname ;
		protected ILabel lblLabelcontrol22 ;
		protected ILabel lblLabelcontrol21 ;
		protected ILabel lblLabelcontrol2 ;
		protected ILabel lblLabelcontrol6 ;
		protected ILabel lblLabelcontrol15 ;
		protected ILabel lblLabelcontrol19 ;
		protected ILabel lblLabelcontrol23 ;
		protected IGXRectangle rctLinecontrol3 ;
		protected GXTabPage tpageAbasite ;
		protected GUIObjectString chkavConfigurariis ;
		protected GUIObjectShort chkavProtocolows ;
		protected GUIObjectString edtavVdservername ;
		protected GUIObjectShort cmbavWebsites ;
		protected GUIObjectShort cmbavVdapppoolidentity ;
		protected GUIObjectString edtavVdappusername ;
		protected GUIObjectString edtavVdappuserpassword ;
		protected GUIObjectString chkavRegistraraspnet_iis ;
		protected GUIObjectString chkavExecutarapp ;
		protected ILabel lblLabelcontrol45 ;
		protected ILabel lblLabelcontrol43 ;
		protected ILabel lblLabelcontrol20 ;
		protected ILabel lblLblvdappusername ;
		protected ILabel lblLblvdappuserpassword ;
		protected ILabel lblTxbstatusiis ;
		protected ILabel lblLabelcontrol18 ;
		protected ILabel lblLblpooldorravia ;
		protected ILabel lblLblpoolweb ;
		protected ILabel lblLblpoolfirma ;
		protected ILabel lblLblvddorravia ;
		protected ILabel lblLblvdweb ;
		protected ILabel lblLblvdfirma ;
		protected IGXImage imgImgvddorravia ;
		protected IGXImage imgImgpooldorravia ;
		protected IGXImage imgImgvdfirma ;
		protected IGXImage imgImgpoolfirma ;
		protected IGXImage imgImgvdweb ;
		protected IGXImage imgImgpoolweb ;
		protected IGXRectangle rctRectcontrol2 ;
		protected GXTabPage tpageAbafinal ;
		protected ILabel lblLabelcontrol13 ;
		protected ILabel lblTxt1 ;
		protected ILabel lblLabelcontrol12 ;
		protected ILabel lblTxt2 ;
		protected ILabel lblLabelcontrol17 ;
		protected ILabel lblTxt3 ;
		protected ILabel lblLabelcontrol16 ;
		protected ILabel lblTxt4 ;
		protected ILabel lblLabelcontrol14 ;
		protected ILabel lblTxt5 ;
		protected ILabel lblLabelcontrol9 ;
		protected ILabel lblTxt6 ;
		protected ILabel lblLabelcontrol1 ;
		protected IGXImage imgImg1 ;
		protected IGXImage imgImg2 ;
		protected IGXImage imgImg3 ;
		protected IGXImage imgImg5 ;
		protected IGXImage imgImg6 ;
		protected IGXImage imgImg4 ;
		protected GXTabPage tpageAbainicial ;
		protected ILabel lblLblwelcome ;
		protected ILabel lblLabelcontrol7 ;
		protected ILabel lblLabelcontrol8 ;
		protected ILabel lblLblreq1 ;
		protected ILabel lblTxtpre1 ;
		protected ILabel lblTxtprehard1 ;
		protected ILabel lblTxtpredesc ;
		protected ILabel lblLblreq2 ;
		protected ILabel lblTxtpre2 ;
		protected ILabel lblTxtprehard2 ;
		protected ILabel lblLabelcontrol4 ;
		protected ILabel lblLblreq3 ;
		protected ILabel lblTxtpre3 ;
		protected ILabel lblTxtprehard3 ;
		protected ILabel lblLabelcontrol33 ;
		protected ILabel lblLabelcontrol30 ;
		protected ILabel lblLabelcontrol31 ;
		protected ILabel lblLabelcontrol32 ;
		protected IGXImage imgImgpre2 ;
		protected IGXImage imgImgpre1 ;
		protected IGXImage imgImgpre3 ;
		protected IGXImage imgImgmod3 ;
		protected IGXImage imgImgmod2 ;
		protected IGXImage imgImgmod1 ;
		protected IGXImage imgImgprehard2 ;
		protected IGXImage imgImgprehard1 ;
		protected IGXImage imgImgprehard3 ;
		protected IGXRectangle rctRectcontrol1 ;
		protected GXTabPage tpageConf ;
		protected ILabel lblLabelcontrol5 ;
		protected GXXMLWriter AV85XMLWriter ;
		protected GeneXus.Data.ADO.GxDataStore AV20DBConnection ;
		[ObjectCollection(ItemType=typeof( String ))]
		protected IGxCollection AV15CharacterCollection ;
		protected GxFile AV36File ;
		protected GxDirectory AV29Directory ;
		protected GxFileCollection AV88GXV1 ;
		protected SdtBackGroundService AV8BackGroundService ;
		protected SdtMigrateDatabase AV45MigrateDatabase ;
		protected SdtSDTParCBD001 AV65SDTParCBD001 ;
	}
}
