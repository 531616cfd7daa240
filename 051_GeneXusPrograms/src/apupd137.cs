/*
 * Runs a one-off database setup step. On any DBMS other than "oracle", it first runs three raw DDL
 * statements: create TNUC045, add a NOT NULL column to TCFE001, then drop that column's named
 * default. It then inserts a web-service row into TNUC011, adds a mail provider and its domain to
 * TNUC041/TNUC042 only when the provider's SMTP host is not already stored, and inserts a task row
 * into TNUC022. When pnuc308 returns true, it also inserts a fixed list of addresses into TNUC045.
 * All of this runs in one unit of work: success commits, while any exception rolls back and is
 * reported as error code 101 through the ErrorCode/ErrorDsc out parameters. The nested helper
 * class defines the six cursors (indexes 0 to 5) that the routines execute by position.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using System;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Collections.Generic;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class apupd137 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Any argument starting with the backslash prefix "\config:" sets
      /// the configuration file name to the text after its 8 characters, so "\config:app.config"
      /// gives "app.config". That argument is removed before the rest are passed on. Any exception
      /// is logged, printed, and turned into exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList args2 = new System.Collections.ArrayList() ;
            foreach ( String arg in args )
            {
               if ( arg.StartsWith("\\config:") )
               {
                  Configuration.Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  args2.Add( arg );
               }
            }
            // Converts the filtered ArrayList back into a string array so executeCmdLine receives
            // only the non-config arguments.
            args = (String[])args2.ToArray(typeof(String)) ;
            return new apupd137().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      /// <summary>
      /// Parses args[0] as a number with "." as the decimal separator and narrows it to short, and
      /// takes args[1] as text. Both variables are then passed as out parameters, so execute
      /// overwrites them with its results. The process exit code comes from GX.GXRuntime.ExitCode,
      /// not from the returned ErrorCode.
      /// </summary>
      public int executeCmdLine(string[] args)
      {
         short GXv_int3 ;
         GXv_int3 = 0 ;
         string GXv_char4 ;
         GXv_char4 = new string(' ', 0);
         if (0 < args.Length)
         {
            GXv_int3 = (short)(NumberUtil.Val(((string) args[0]), ".")) ;
         }
         if (1 < args.Length)
         {
            GXv_char4 = ((string) args[1]) ;
         }
         this.execute(out GXv_int3 , out GXv_char4 );
         return  GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public apupd137( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when called from another program: it shares the caller's context, and
      /// IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public apupd137( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate because it creates
      /// pr_default, the collections and the program name that the routines and the error text
      /// depend on.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV30ErrorCode = 0 ;
         this.AV31ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error description is also returned as the method's value for
      /// callers that use it as a function.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         this.AV30ErrorCode = 0 ;
         this.AV31ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
         return AV31ErrorDsc ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a new instance that takes over this
      /// context's submit configuration. The caller does not wait for it, so the out values are
      /// copied from this instance's fields at queue time.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd137 objapupd137;
         objapupd137 = new apupd137();
         objapupd137.AV30ErrorCode = 0 ;
         objapupd137.AV31ErrorDsc = "" ;
         objapupd137.context.SetSubmitInitialConfig(context);
         objapupd137.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objapupd137);
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Worker-thread wrapper: nothing awaits the queued run, so any exception escaping
      /// executePrivate is logged and printed here instead of being rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd137)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine( e.ToString() );
         }
      }

      /// <summary>
      /// Main flow. The order is DDL first, then the service row, the provider, the task row, and
      /// the optional e-mail list. The e-mail inserts need TNUC045, which the DDL branch creates on
      /// non-Oracle databases.
      /// </summary>
      void executePrivate( )
      {
         AV30ErrorCode = 0;
         AV31ErrorDsc = "";
         try
         {
            // pnuc089 yields the DBMS name into AV18DBMS and may also write AV31ErrorDsc; only the
            // exact text "oracle" skips the DDL below.
            new GeneXus.Programs.pnuc089(context ).execute( out  AV18DBMS, out  AV31ErrorDsc) ;
            if ( StringUtil.StrCmp(AV18DBMS, "oracle") == 0 )
            {
            }
            else
            {
               // Each statement is placed in AV44SQL and run by S171, which clears AV44SQL
               // afterwards. The bracketed names are SQL Server syntax, matching the cursor SQL in
               // the helper class.
               AV44SQL = "CREATE TABLE [TNUC045] ( [ParEmail] VARCHAR(100) NOT NULL, PRIMARY KEY ( [ParEmail] ))";
               S171 ();
               // After each routine, returnInSub lets that routine end the procedure early;
               // cleanup still commits and exits in that case.
               if (returnInSub) { cleanup(); return; }
               // Adding a NOT NULL column to a table that may already hold rows needs a default to
               // fill those rows. The default is given a fixed constraint name so the next
               // statement can remove it by name.
               AV44SQL = "ALTER TABLE [TCFE001] ADD [CFEDatInclusao] DATETIME NOT NULL CONSTRAINT CFEDatInclusaoTCFE001_DEFAULT DEFAULT Convert(DATETIME,'17530101',112)";
               S171 ();
               if (returnInSub) { cleanup(); return; }
               // Drops the named default right after it has filled existing rows. Later inserts
               // into TCFE001 must therefore supply CFEDatInclusao themselves, or the NOT NULL
               // rule rejects them.
               AV44SQL = "ALTER TABLE [TCFE001] DROP CONSTRAINT CFEDatInclusaoTCFE001_DEFAULT";
               S171 ();
               if (returnInSub) { cleanup(); return; }
            }
            // The service row (S121/S131) and the provider check (S141) run before the task row,
            // all within the same transaction.
            S121 ();
            if (returnInSub) { cleanup(); return; }
            S141 ();
            if (returnInSub) { cleanup(); return; }
            // pnuc308 (whether the installation is in the cloud) is called twice, once to set the
            // task state and once to decide on the e-mail list; both calls must agree or the task
            // state and the stored addresses can disagree.
            if ( new GeneXus.Programs.pnuc308(context).executeUdp( ) )
            {
               // "A" is stored as TarAtiva when pnuc308 returns true; otherwise "I" is stored.
               AV46TarAtiva = "A";
            }
            else
            {
               AV46TarAtiva = "I";
            }
            // The task row is inserted on every run, whatever pnuc308 returns; only its TarAtiva
            // flag changes.
            S111 ();
            if (returnInSub) { cleanup(); return; }
            if ( new GeneXus.Programs.pnuc308(context).executeUdp( ) )
            {
               S161 ();
               if (returnInSub) { cleanup(); return; }
            }
            // Commits everything done above as one unit; any exception before this point falls
            // into the rollback below.
            context.CommitDataStores( "pupd137", pr_default);
         }
         catch ( Exception e )
         {
            // Rolls back every insert and DDL change not yet committed. Then the error code is set
            // to 101, and pcfe025 turns that code into message text.
            context.RollbackDataStores( "pupd137", pr_default);
            AV30ErrorCode = 101;
            GXt_char1 = AV31ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  AV30ErrorCode,  0L, out  GXt_char1) ;
            AV31ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString();
            // Builds the reported description. With AV87Pgmname "APUPD137", code 101, message "X"
            // and exception text "E", the result is "[APUPD137] 101 - X [ E ]"; Str(101,3,0)
            // yields "101".
            AV31ErrorDsc = "[" + StringUtil.Trim( AV87Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV31ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Reached on both success and failure paths; cleanup commits again, closes its own
         // connections when IsMain, and exits.
         cleanup();
      }

      /// <summary>
      /// Fills the task row with fixed values (company 0, type 24, interval 10, execution type 1)
      /// and the current time as the start time. It then inserts the row with cursor 0, the P016K2
      /// INSERT into TNUC022.
      /// </summary>
      protected void S111( )
      {
         /* 'ACTUALIZAR TAREA' Routine */
         AV82Data = DateTimeUtil.Now( context);
         A859TarEmpCodigo = 0L;
         A860TarTipo = 24;
         A861TarAtiva = AV46TarAtiva;
         A862TarIntervalo = 10;
         A868TarIniciarEm = AV82Data;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         /* Using cursor P016K2 */
         pr_default.execute(0, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(0);
         // Marks TNUC022 as changed in the smart cache, so cached reads of that table are not
         // served stale after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022") ;
         // Cursor status 1 only sets context.Gx_err and the GXM_noupdate message; it does not
         // throw, so the procedure continues and later commits.
         if ( (pr_default.getStatus(0) == 1) )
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
      /// Sets the web-service values: code 24, environment 3, protocol 1, port 443, type 1, plus
      /// server, base path and description. S131 then stores them.
      /// </summary>
      protected void S121( )
      {
         /* 'ACTUALIZAR SERVICIO' Routine */
         AV52WsvCodigo = 24;
         AV53WsvDescricao = "Contador de CFE";
         AV51WsvAmbiente = 3;
         AV56WsvProtocolo = 1;
         AV57WsvServidor = "www.efactura.dgi.gub.uy";
         AV59WsvURLBase = "eFactura/servlet/efaccontador";
         AV55WsvPorta = 443;
         AV58WsvTipo = 1;
         S131 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// pnuc111 receives protocol, server, port and base URL, and its text result is stored as
      /// WsvDireccion. The variables are copied into the column fields that cursor 1 (P016K3)
      /// inserts into TNUC011.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATEDIRECCION' Routine */
         GXt_char1 = AV54WsvDireccion;
         new GeneXus.Programs.pnuc111(context ).execute(  AV56WsvProtocolo,  AV57WsvServidor,  AV55WsvPorta,  AV59WsvURLBase, out  GXt_char1) ;
         AV54WsvDireccion = GXt_char1;
         A214WsvCodigo = AV52WsvCodigo;
         A268WsvDescricao = AV53WsvDescricao;
         A215WsvAmbiente = AV51WsvAmbiente;
         A216WsvProtocolo = AV56WsvProtocolo;
         A217WsvServidor = AV57WsvServidor;
         A218WsvURLBase = AV59WsvURLBase;
         A219WsvPorta = AV55WsvPorta;
         // The n-flags for port, type and address are set to false just before they are passed to
         // the insert, each ahead of its nullable value.
         n219WsvPorta = false;
         A872WsvTipo = AV58WsvTipo;
         n872WsvTipo = false;
         A1000WsvDireccion = AV54WsvDireccion;
         n1000WsvDireccion = false;
         /* Using cursor P016K3 */
         pr_default.execute(1, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
         if ( (pr_default.getStatus(1) == 1) )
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
      /// Sets the mail provider values and a single domain entry. It then looks up TNUC041 by SMTP
      /// host with cursor 2, and inserts the provider only if no row matches, so a second run does
      /// not add the same provider again.
      /// </summary>
      protected void S141( )
      {
         /////////////
         /// TNUC041
         /////////////
         AV69ProvNome = "Sample Mail Provider";
         AV70ProvHostSMTP = "mail.provider.example";
         AV71ProvPortaSMTP = 465;
         AV72ProvSSLSMTP = "S";
         AV73ProvHostPOP3 = "mail.provider.example";
         AV74ProvPortaPOP3 = 995;
         AV75ProvSSLPOP3 = "S";
         AV76ProvAutPOP3 = "S";
         AV77ProvMetodoAut = 2;
         /////////////
         /// TNUC042
         /////////////
         AV78DomNomeCollection.Clear();
         AV78DomNomeCollection.Add("@provider.example", 0);
         AV81isExiste = false;
         /* Using cursor P016K4 */
         pr_default.execute(2, new Object[] {AV70ProvHostSMTP});
         // Status 101 means the lookup returned no row. Otherwise the first row's host and key are
         // copied into the buffers, AV81isExiste is set, and the loop breaks after one row.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1846ProvHostSMTP = P016K4_A1846ProvHostSMTP[0];
            A1844ProvSequencial = P016K4_A1844ProvSequencial[0];
            AV81isExiste = true;
            break;
         }
         pr_default.close(2);
         if ( ! ( AV81isExiste ) )
         {
            /* Execute user subroutine: S151 */
            S151 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Gets the provider key from pnuc019 for "TNUC041" and inserts the provider with cursor 3.
      /// It then inserts each domain in AV78DomNomeCollection with cursor 4, giving each its own
      /// key from pnuc019 for "TNUC042".
      /// </summary>
      protected void S151( )
      {
         GXt_int2 = AV68ProvSequencial;
         new GeneXus.Programs.pnuc019(context ).execute( "TNUC041", out  GXt_int2) ;
         AV68ProvSequencial = GXt_int2;
         A1844ProvSequencial = AV68ProvSequencial;
         A1845ProvNome = AV69ProvNome;
         A1846ProvHostSMTP = AV70ProvHostSMTP;
         A1847ProvPortaSMTP = AV71ProvPortaSMTP;
         A1848ProvSSLSMTP = AV72ProvSSLSMTP;
         A1849ProvHostPOP3 = AV73ProvHostPOP3;
         A1850ProvPortaPOP3 = AV74ProvPortaPOP3;
         A1851ProvSSLPOP3 = AV75ProvSSLPOP3;
         A1852ProvAutPOP3 = AV76ProvAutPOP3;
         A1853ProvMetodoAut = AV77ProvMetodoAut;
         /* Using cursor P016K5 */
         pr_default.execute(3, new Object[] {A1844ProvSequencial, A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1852ProvAutPOP3, A1853ProvMetodoAut});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC041") ;
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: S151 */
            S151 ();
            if (returnInSub)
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
         // The collection is indexed from 1, so Item(1) is the first entry and the loop runs Count
         // times; with the single domain set in S141 it inserts one TNUC042 row.
         AV89GXV1 = 1;
         while ( AV89GXV1 <= AV78DomNomeCollection.Count )
         {
            AV79DomNome = ((string)AV78DomNomeCollection.Item(AV89GXV1));
            GXt_int2 = AV80DomSequencial;
            new GeneXus.Programs.pnuc019(context ).execute( "TNUC042", out  GXt_int2) ;
            AV80DomSequencial = GXt_int2;
            A1854DomSequencial = AV80DomSequencial;
            // Each domain row is linked to the provider through AV68ProvSequencial, the key just
            // used for the provider insert.
            A1844ProvSequencial = AV68ProvSequencial;
            A1855DomNome = AV79DomNome;
            /* Using cursor P016K6 */
            pr_default.execute(4, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC042") ;
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV89GXV1 = (int)(AV89GXV1+1);
         }
      }

      /// <summary>
      /// Inserts six fixed addresses into TNUC045, one row per address, using cursor 5. It is
      /// called only when pnuc308 returns true.
      /// </summary>
      protected void S161( )
      {
         ////////////////
         //////// TNUC045
         ////////////////
         AV83EmailCollection.Clear();
         AV83EmailCollection.Add("support@vendor.example", 0);
         AV83EmailCollection.Add("analyst1@vendor.example", 0);
         AV83EmailCollection.Add("analyst2@vendor.example", 0);
         AV83EmailCollection.Add("analyst3@vendor.example", 0);
         AV83EmailCollection.Add("analyst4@vendor.example", 0);
         AV83EmailCollection.Add("analyst5@vendor.example", 0);
         AV90GXV2 = 1;
         while ( AV90GXV2 <= AV83EmailCollection.Count )
         {
            // Reads entries by their 1-based position; the loop ends after AV90GXV2 passes Count,
            // which is 6 here.
            AV84Email = ((string)AV83EmailCollection.Item(AV90GXV2));
            A1926ParEmail = AV84Email;
            /* Using cursor P016K7 */
            pr_default.execute(5, new Object[] {A1926ParEmail});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC045") ;
            // As in the other inserts, status 1 sets only the error flag and message, and the loop
            // continues with the next address.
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
            AV90GXV2 = (int)(AV90GXV2+1);
         }
         ((System.Collections.Generic.List<string>)AV83EmailCollection).Clear();
      }

      /// <summary>
      /// Runs AV44SQL as a direct command on the default data store when it is not blank after
      /// right-trimming. The command is dropped after running, and AV44SQL is cleared so a later
      /// call without a new statement does nothing.
      /// </summary>
      protected void S171( )
      {
         /* 'EXECUTE' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) )
         {
            // The statement text is sent with a leading space prepended to AV44SQL.
            cmdBuffer=" "+AV44SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV44SQL = "";
         }
      }

      /// <summary>
      /// Commits pending work on pr_default. Connections are closed only when this instance created
      /// its own context (IsMain); exitApplication is then called.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pupd137",pr_default);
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
      /// Resets every string, date and collection, and builds pr_default over the helper's six
      /// cursors. Only slot 2 of the buffer table holds arrays (P016K4_…), because cursor 2 is the
      /// only query that returns rows.
      /// </summary>
      public override void initialize( )
      {
         AV18DBMS = "";
         AV44SQL = "";
         AV46TarAtiva = "";
         AV8AuxErrorDsc = "";
         AV87Pgmname = "";
         AV82Data = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "";
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         AV53WsvDescricao = "";
         AV57WsvServidor = "";
         AV59WsvURLBase = "";
         AV54WsvDireccion = "";
         GXt_char1 = "";
         A268WsvDescricao = "";
         A217WsvServidor = "";
         A218WsvURLBase = "";
         A1000WsvDireccion = "";
         AV69ProvNome = "";
         AV70ProvHostSMTP = "";
         AV72ProvSSLSMTP = "";
         AV73ProvHostPOP3 = "";
         AV75ProvSSLPOP3 = "";
         AV76ProvAutPOP3 = "";
         AV78DomNomeCollection = new GxSimpleCollection<string>();
         scmdbuf = "";
         P016K4_A1846ProvHostSMTP = new string[] {""} ;
         P016K4_A1844ProvSequencial = new long[1] ;
         A1846ProvHostSMTP = "";
         A1845ProvNome = "";
         A1848ProvSSLSMTP = "";
         A1849ProvHostPOP3 = "";
         A1851ProvSSLPOP3 = "";
         A1852ProvAutPOP3 = "";
         AV79DomNome = "";
         A1855DomNome = "";
         AV83EmailCollection = new GxSimpleCollection<string>();
         AV84Email = "";
         A1926ParEmail = "";
         cmdBuffer="";
         pr_default = new DataStoreProvider(context, new apupd137__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P016K4_A1846ProvHostSMTP, P016K4_A1844ProvSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         AV87Pgmname = "APUPD137";
         // Clears any error flag left in a shared context before the routines run.
         context.Gx_err = 0;
      }

      private short AV30ErrorCode ;
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short AV51WsvAmbiente ;
      private short AV56WsvProtocolo ;
      private short AV58WsvTipo ;
      private short A215WsvAmbiente ;
      private short A216WsvProtocolo ;
      private short A872WsvTipo ;
      private short AV71ProvPortaSMTP ;
      private short AV74ProvPortaPOP3 ;
      private short AV77ProvMetodoAut ;
      private short A1847ProvPortaSMTP ;
      private short A1850ProvPortaPOP3 ;
      private short A1853ProvMetodoAut ;
      private int GX_INS99 ;
      private int AV55WsvPorta ;
      private int GX_INS37 ;
      private int A219WsvPorta ;
      private int GX_INS231 ;
      private int AV89GXV1 ;
      private int GX_INS232 ;
      private int AV90GXV2 ;
      private int GX_INS241 ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1566TarConfQtdIntentos ;
      private long AV52WsvCodigo ;
      private long A214WsvCodigo ;
      private long A1844ProvSequencial ;
      private long AV68ProvSequencial ;
      private long AV80DomSequencial ;
      private long GXt_int2 ;
      private long A1854DomSequencial ;
      private string AV87Pgmname ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string cmdBuffer ;
      private DateTime AV82Data ;
      private DateTime A868TarIniciarEm ;
      /// <summary>
      /// Set by a routine to end executePrivate early; each caller checks it right after the call.
      /// </summary>
      private bool returnInSub ;
      private bool n1566TarConfQtdIntentos ;
      private bool n219WsvPorta ;
      private bool n872WsvTipo ;
      private bool n1000WsvDireccion ;
      private bool AV81isExiste ;
      private string AV44SQL ;
      private string AV31ErrorDsc ;
      private string AV18DBMS ;
      private string AV46TarAtiva ;
      private string AV8AuxErrorDsc ;
      private string A861TarAtiva ;
      private string AV53WsvDescricao ;
      private string AV57WsvServidor ;
      private string AV59WsvURLBase ;
      private string AV54WsvDireccion ;
      private string A268WsvDescricao ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private string AV69ProvNome ;
      private string AV70ProvHostSMTP ;
      private string AV72ProvSSLSMTP ;
      private string AV73ProvHostPOP3 ;
      private string AV75ProvSSLPOP3 ;
      private string AV76ProvAutPOP3 ;
      private string A1846ProvHostSMTP ;
      private string A1845ProvNome ;
      private string A1848ProvSSLSMTP ;
      private string A1849ProvHostPOP3 ;
      private string A1851ProvSSLPOP3 ;
      private string A1852ProvAutPOP3 ;
      private string AV79DomNome ;
      private string A1855DomNome ;
      private string AV84Email ;
      private string A1926ParEmail ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Executes cursors by index; the index is the cursor's position in the helper's def array.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that receive the host and key of the row read by cursor 2; getResults
      /// writes element 0 of each.
      /// </summary>
      private string[] P016K4_A1846ProvHostSMTP ;
      private long[] P016K4_A1844ProvSequencial ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private GxSimpleCollection<string> AV78DomNomeCollection ;
      private GxSimpleCollection<string> AV83EmailCollection ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

   /// <summary>
   /// Defines the SQL and parameters for the six cursors: 0 task insert, 1 service insert, 2
   /// provider lookup, 3 provider insert, 4 domain insert, 5 address insert.
   /// </summary>
   public class apupd137__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order of this array fixes the cursor indexes used by pr_default.execute, getStatus
         // and close in the procedure.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Built once on first use and kept in a static field, so every instance shares the same
    /// definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP016K2;
          // Parameters are listed in the order of the SQL placeholders. In the value arrays passed
          // to pr_default.execute, each nullable parameter's value is preceded by its n-flag.
          prmP016K2 = new Object[] {
          new ParDef("TarEmpCodigo",GXType.Int64,10,0) ,
          new ParDef("TarTipo",GXType.Int16,4,0) ,
          new ParDef("TarAtiva",GXType.NChar,1,0) ,
          new ParDef("TarIntervalo",GXType.Int64,10,0) ,
          new ParDef("TarIniciarEm",GXType.DateTime,8,5) ,
          new ParDef("TarTipExecucao",GXType.Int16,4,0) ,
          new ParDef("TarConfQtdIntentos",GXType.Int64,10,0){Nullable=true}
          };
          Object[] prmP016K3;
          // Port is Int32 with length 5, and the address allows 400 characters, wider than the
          // 80-character server and 200-character base URL it is built from.
          prmP016K3 = new Object[] {
          new ParDef("WsvCodigo",GXType.Int64,10,0) ,
          new ParDef("WsvAmbiente",GXType.Int16,4,0) ,
          new ParDef("WsvProtocolo",GXType.Int16,4,0) ,
          new ParDef("WsvServidor",GXType.VarChar,80,0) ,
          new ParDef("WsvURLBase",GXType.VarChar,200,0) ,
          new ParDef("WsvPorta",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("WsvDescricao",GXType.VarChar,80,0) ,
          new ParDef("WsvTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("WsvDireccion",GXType.VarChar,400,0){Nullable=true}
          };
          Object[] prmP016K4;
          prmP016K4 = new Object[] {
          new ParDef("AV70ProvHostSMTP",GXType.VarChar,80,0)
          };
          Object[] prmP016K5;
          prmP016K5 = new Object[] {
          new ParDef("ProvSequencial",GXType.Int64,10,0) ,
          new ParDef("ProvNome",GXType.VarChar,80,0) ,
          new ParDef("ProvHostSMTP",GXType.VarChar,80,0) ,
          new ParDef("ProvPortaSMTP",GXType.Int16,4,0) ,
          new ParDef("ProvSSLSMTP",GXType.NChar,1,0) ,
          new ParDef("ProvHostPOP3",GXType.VarChar,80,0) ,
          new ParDef("ProvPortaPOP3",GXType.Int16,4,0) ,
          new ParDef("ProvSSLPOP3",GXType.NChar,1,0) ,
          new ParDef("ProvAutPOP3",GXType.NChar,1,0) ,
          new ParDef("ProvMetodoAut",GXType.Int16,4,0)
          };
          Object[] prmP016K6;
          prmP016K6 = new Object[] {
          new ParDef("DomSequencial",GXType.Int64,10,0) ,
          new ParDef("ProvSequencial",GXType.Int64,10,0) ,
          new ParDef("DomNome",GXType.VarChar,80,0)
          };
          Object[] prmP016K7;
          prmP016K7 = new Object[] {
          new ParDef("ParEmail",GXType.VarChar,100,0)
          };
          // Cursor 2 uses TOP 1 and WITH (NOLOCK), SQL Server syntax. Its caching is OFF, so every
          // lookup reads TNUC041 again rather than a cached result.
          def = new CursorDef[] {
              new CursorDef("P016K2", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos)", GxErrorMask.GX_NOMASK,prmP016K2)
             ,new CursorDef("P016K3", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP016K3)
             ,new CursorDef("P016K4", "SELECT TOP 1 [ProvHostSMTP], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvHostSMTP] = ( @AV70ProvHostSMTP) ORDER BY [ProvHostSMTP] ",true, GxErrorMask.GX_NOMASK, false, this,prmP016K4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P016K5", "INSERT INTO [TNUC041]([ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvAutPOP3], [ProvMetodoAut]) VALUES(@ProvSequencial, @ProvNome, @ProvHostSMTP, @ProvPortaSMTP, @ProvSSLSMTP, @ProvHostPOP3, @ProvPortaPOP3, @ProvSSLPOP3, @ProvAutPOP3, @ProvMetodoAut)", GxErrorMask.GX_NOMASK,prmP016K5)
             ,new CursorDef("P016K6", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK,prmP016K6)
             ,new CursorDef("P016K7", "INSERT INTO [TNUC045]([ParEmail]) VALUES(@ParEmail)", GxErrorMask.GX_NOMASK,prmP016K7)
          };
       }
    }

    /// <summary>
    /// Copies one result row into the caller's buffers. Only cursor 2 returns rows: column 1 is
    /// read as a string of up to 80 characters and column 2 as a long, into the P016K4 arrays
    /// registered in initialize. Other cursor numbers do nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 80);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
