/*
 * Seeds the database with one parameter row and a series of scheduled task rows, then commits. A
 * run starts from Main, which reads the command line, or from execute or executeSubmit when
 * another program calls it. Each path sets the application path and web type, runs initialize to
 * build the cursor provider, and then runs executePrivate. executePrivate gets version values from
 * pnuc009 and pnuc133, inserts the parameter row through cursor 0, calls pnuc245, and inserts task
 * rows through cursors 1 to 18, loading shared member fields just before each insert. cleanup then
 * commits under the name PNUC043 and closes connections only when this instance owns its context.
 */
using System;
using System.Threading;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Windows procedure class. One instance holds all the values for the parameter row and for the
   /// task row being built, so its inserts must run one after another on the same object.
   /// </summary>
   public class apnuc043 : GeneXus.Windows.GXWinProcedure {
      /// <summary>
      /// Command-line entry point. Each argument that starts with \config: sets the configuration
      /// file name to the text after that 8-character prefix, so \config:app.config selects
      /// app.config. All other arguments keep their order and go on to executeCmdLine. Returns 0
      /// after a normal run and 1 after any exception, which is written to the event log and to the
      /// console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList LibPath = new ArrayList();
            foreach (String strArg in args)
            {
               if (strArg.StartsWith("\\config:"))
               {
                  GeneXus.Configuration.Config.ConfigFileName  = strArg.Substring(8);
               }
               else
               {
                  LibPath.Add(strArg);
               }
            }
            // Rebuilding args from the filtered list lets the config switch appear anywhere
            // without shifting the positions executeCmdLine reads. For example, \config:x.cfg
            // C:\app 2 becomes the two entries C:\app and 2.
            args = (String[])LibPath.ToArray(typeof(String));
         // The wrapper type is looked up by name and registered with com.genexus.Application
         // before any model context exists. The ModelContext is built from the same class and
         // handed to both the wrapper and this procedure.
         java.lang.Class cls =  java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apnuc043_wrapper"));
         com.genexus.Application.init(cls);
         com.genexus.ModelContext context  = new com.genexus.ModelContext(cls);
         GeneXus.Programs.apnuc043_wrapper pgm = new GeneXus.Programs.apnuc043_wrapper(-1, context) ;
         GeneXus.Programs.apnuc043 winProg = new GeneXus.Programs.apnuc043( -1, context);
         // realMainProgram points at the wrapper, not at winProg, and is set before executeCmdLine
         // so it is already in place for the whole run.
         com.genexus.Application.realMainProgram = pgm;
         winProg.executeCmdLine(args);
         return 0;
         }
         catch ( System.Exception e )
         { GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e); System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

		/// <summary>
		/// Maps positional arguments onto execute. The first argument is the application path. The
		/// second is parsed by NumberUtil.Val with "." as the decimal separator and then cast to
		/// short. A missing first argument gives an empty path and a missing second gives 0, so a
		/// run with no arguments still calls execute with "" and 0.
		/// </summary>
		public void executeCmdLine(String[] args)
		{
     		String aP0_CaminhoAplicacao = new String(' ',0);
     		short aP1_ParWebTipo;
			if (0 < args.Length)
	      			{ aP0_CaminhoAplicacao = args[0]; 
     		}
			else
			{aP0_CaminhoAplicacao = "";}
			if (1 < args.Length)
	      			{ aP1_ParWebTipo = (short)(NumberUtil.Val(  args[1],".")); 
     		}
			else
			{aP1_ParWebTipo =  0;}
		execute(aP0_CaminhoAplicacao, aP1_ParWebTipo);
			}

      /// <summary>
      /// Constructor used by Main. It creates and owns a fresh GxContext, loads that context's data
      /// stores and sets the Blank theme. IsMain set to true makes cleanup close the connections at
      /// the end.
      /// </summary>
      public apnuc043( int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.IsMain = true;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless constructor that also builds its own GxContext. executeSubmit uses it, so a
      /// background run gets a new context object rather than the caller's.
      /// </summary>
      public apnuc043( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program. It reuses the caller's context and sets IsMain
      /// to false, so cleanup commits on that context but leaves its connections open.
      /// </summary>
      public apnuc043( GeneXus.Application.IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the constructor above, but it also passes a handle and model context to the base
      /// class.
      /// </summary>
      public apnuc043( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Releases nothing; this class keeps no resources that need freeing here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. It stores the two parameters, then runs initialize before
      /// executePrivate, because initialize creates pr_default and every insert uses its cursors.
      /// The parameters survive initialize, since it does not reset AV8CaminhoAplicacao or
      /// AV14ParWebTipo.
      /// </summary>
      public void execute( string aP0_CaminhoAplicacao ,
                           short aP1_ParWebTipo )
      {
         this.AV8CaminhoAplicacao = aP0_CaminhoAplicacao;
         this.AV14ParWebTipo = aP1_ParWebTipo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Background entry. A separate instance receives the parameters and the caller's submit
      /// configuration, is initialized on the calling thread, and then runs on a thread-pool thread
      /// with the current culture carried over. The method returns at once. The caller gets no
      /// status back, and errors reach only the event log and the console through
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( string aP0_CaminhoAplicacao ,
                                 short aP1_ParWebTipo )
      {
         apnuc043 objapnuc043;
         objapnuc043 = new apnuc043();
         objapnuc043.AV8CaminhoAplicacao = aP0_CaminhoAplicacao;
         objapnuc043.AV14ParWebTipo = aP1_ParWebTipo;
         objapnuc043.context.SetSubmitInitialConfig(context);
         objapnuc043.initialize();
         // The callback is this instance's method, but it acts only on the state object, so the
         // queued work runs entirely on objapnuc043 and its own context.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapnuc043);
      }

      /// <summary>
      /// Wraps executePrivate for thread-pool use. Any exception is logged and printed, and the
      /// method then returns normally, so nothing propagates out of the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apnuc043)stateInfo).executePrivate();
         }
         catch ( Exception e )
         { GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e); System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Runs the seeding in a fixed order: version lookups, the parameter row, the pnuc245 call,
      /// the time marks, then eighteen task rows. Every insert follows the same steps. It assigns
      /// the A fields and n flags, executes the cursor with them, closes it, marks the cached table
      /// as updated, and sets Gx_err and Gx_emsg from the cursor status. A status of 1 does not
      /// stop the later steps, which overwrite Gx_err and Gx_emsg, so after the run both reflect
      /// only the last task insert.
      /// </summary>
      private void executePrivate( )
      {
         // Every % in the incoming path becomes a space, so C:\Program%Files\app is stored as
         // C:\Program Files\app.
         AV9CaminhoAplicacao2 = StringUtil.StringReplace( AV8CaminhoAplicacao, "%", " ");
         // AV23ParVerDatabase goes into pnuc009 by ref as 0. Whatever value it holds after the
         // call is later copied into A1324ParVerDatabase, and AV22ParVerSistema comes back as an
         // out value.
         AV23ParVerDatabase = 0;
         GXt_boolean1 = false;
         new GeneXus.Programs.pnuc009(context, remoteHandle, jContext ).execute( ref  GXt_boolean1, out  AV22ParVerSistema, ref  AV23ParVerDatabase) ;
         // The parameter row uses key 1 and takes the adjusted path and the caller's web type. All
         // other columns get fixed values here.
         A224ParCodigo = 1;
         A246ParDirArquivos = AV9CaminhoAplicacao2;
         A225ParRutDGI = "214844360018";
         A1319ParRutDGITestes = "219999830019";
         A994ParWebTipo = AV14ParWebTipo;
         A820ParWsvDorraVia = 12;
         A822ParWsvInvFirma = 9;
         A1008ParWsvInvWeb = 13;
         n1008ParWsvInvWeb = false;
         A1324ParVerDatabase = AV23ParVerDatabase;
         n1324ParVerDatabase = false;
         A1081ParUICotizacion = 4.0270m;
         n1081ParUICotizacion = false;
         // pnuc133 supplies the hash and connector version strings. They are copied into the row
         // with their flags false, so the values themselves are sent.
         new GeneXus.Programs.pnuc133(context, remoteHandle, jContext ).execute( out  AV15ParVerHASH, out  AV16ParVerConector) ;
         A1085ParVerHASH = AV15ParVerHASH;
         n1085ParVerHASH = false;
         A1084ParVerConector = AV16ParVerConector;
         n1084ParVerConector = false;
         // The date is DateTime.MinValue, and its flag is assigned twice. Only the final value,
         // true, reaches the insert together with that date.
         A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
         n1180ParFchHorSncDGIRucEmisores = false;
         n1180ParFchHorSncDGIRucEmisores = true;
         A995ParExpLimite = 200;
         n995ParExpLimite = false;
         A1537ParStatusDGI = 1;
         n1537ParStatusDGI = false;
         A1541ParQtdDocRequisicao = 50;
         n1541ParQtdDocRequisicao = false;
         A1542ParQtdEmailEmpresa = 5000;
         n1542ParQtdEmailEmpresa = false;
         A1546ParIntCBD = "N";
         n1546ParIntCBD = false;
         A1603ParVerXSD = 18;
         n1603ParVerXSD = false;
         A1637ParAlgoritmoFirma = 1;
         A1649ParFormatoV19 = "N";
         n1649ParFormatoV19 = false;
         A1650ParQtdRangoAnular = 5000;
         A506ParSegurancaLDAP = 0;
         A996ParWebSincronizar = true;
         A1510ParLogRequisicoes = "I";
         n1510ParLogRequisicoes = false;
         A1561ParValidacaoSincOffline = "N";
         A1587ParAmbienteTesting = true;
         A1588ParAmbienteHomologacao = true;
         A1589ParAmbienteProducao = true;
         A1594ParActualizarCorreoReceptor = "S";
         A1595ParActualizarCorreoIntervalo = 48;
         A1612ParTipoActualizacionConector = 1;
         A1651ParUtiPelnora130 = true;
         // Cursor 0 inserts the parameter row. The array is positional, and each n flag sits just
         // before the value it pairs with, so reordering entries would change what each cursor
         // parameter receives. The same layout rule holds for every task insert below.
         pr_default.execute(0, new Object[] {A224ParCodigo, A225ParRutDGI, A246ParDirArquivos, A506ParSegurancaLDAP, A822ParWsvInvFirma, A820ParWsvDorraVia, A994ParWebTipo, n995ParExpLimite, A995ParExpLimite, A996ParWebSincronizar, n1008ParWsvInvWeb, A1008ParWsvInvWeb, n1081ParUICotizacion, A1081ParUICotizacion, n1084ParVerConector, A1084ParVerConector, n1085ParVerHASH, A1085ParVerHASH, n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A1319ParRutDGITestes, n1324ParVerDatabase, A1324ParVerDatabase, n1510ParLogRequisicoes, A1510ParLogRequisicoes, n1537ParStatusDGI, A1537ParStatusDGI, n1541ParQtdDocRequisicao, A1541ParQtdDocRequisicao, n1542ParQtdEmailEmpresa, A1542ParQtdEmailEmpresa, n1546ParIntCBD, A1546ParIntCBD, A1561ParValidacaoSincOffline, A1587ParAmbienteTesting, A1588ParAmbienteHomologacao, A1589ParAmbienteProducao, A1594ParActualizarCorreoReceptor, A1595ParActualizarCorreoIntervalo, n1603ParVerXSD, A1603ParVerXSD, A1612ParTipoActualizacionConector, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A1650ParQtdRangoAnular, A1651ParUtiPelnora130});
         pr_default.close(0);
         // The GALRORIO smart-cache entry is marked updated right after the cursor closes and
         // before the status is read, so this happens even when the insert reports status 1.
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
         // Status 1 is turned into Gx_err 1 with the localized GXM_noupdate message. Any other
         // status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // pnuc245 runs with the fixed arguments 7, "" and 1 after the parameter row and before
         // any task row. No result is read from it.
         new GeneXus.Programs.pnuc245(context, remoteHandle, jContext ).execute(  7,  "",  1) ;
         AV12TarIniciarEm = DateTimeUtil.Now( context);
         // Start time for the interval tasks: the current time moved one hour ahead, so 14:25:10
         // becomes 15:25:10 and 23:25:10 becomes 00:25:10 of the next day. It is computed once, so
         // every task that uses it gets the same start.
         AV12TarIniciarEm = DateTimeUtil.TAdd( AV12TarIniciarEm, 3600);
         // A second read of the clock is the source for the fixed daily hour marks below. Each
         // mark keeps that date and sets a fixed time. At 14:25:10 on day D, AV25TarHra11 is
         // 11:00:00 on D even though that time has passed, and AV28TarHra24 is 00:00:00 at the
         // start of D, not the next day.
         AV26TarHra = DateTimeUtil.Now( context);
         AV31TarHra03 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 3, 0, 0);
         AV30TarHra04 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 4, 0, 0);
         // Only AV29TarHra06 goes through DateTimeUtil.ResetDate; none of the other hour marks do.
         AV29TarHra06 = DateTimeUtil.ResetDate(context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 6, 0, 0));
         AV24TarHra07 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 7, 0, 0);
         AV25TarHra11 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 11, 0, 0);
         AV27TarHra18 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 18, 0, 0);
         AV28TarHra24 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 0, 0, 0);
         AV32TarHra20 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV26TarHra)), (short)(DateTimeUtil.Month( AV26TarHra)), (short)(DateTimeUtil.Day( AV26TarHra)), 20, 0, 0);
         // Task type 1: active "A", interval 13, execution mode 1, starting at AV12TarIniciarEm.
         // It uses the 12-value insert, which also carries TarQtdExecucao 5000 and TarQtdLote 200.
         // A859TarEmpCodigo is 0 for every task row. The retry count 0 ends with its flag true.
         A859TarEmpCodigo = 0;
         A860TarTipo = 1;
         A861TarAtiva = "A";
         A862TarIntervalo = 13;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1543TarQtdExecucao = 5000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 200;
         n1544TarQtdLote = false;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 2 uses interval 19 and retry count 4. Its flag stays false, so the insert
         // receives the number 4 itself.
         A859TarEmpCodigo = 0;
         A860TarTipo = 2;
         A861TarAtiva = "A";
         A862TarIntervalo = 19;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1543TarQtdExecucao = 5000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 200;
         n1544TarQtdLote = false;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         pr_default.execute(2, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 3 is "I" with interval 10. It uses the 8-value insert without execution count
         // or lot size, so the 5000 and 200 still held in A1543TarQtdExecucao and A1544TarQtdLote
         // are not sent.
         A859TarEmpCodigo = 0;
         A860TarTipo = 3;
         A861TarAtiva = "I";
         A862TarIntervalo = 10;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(3, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 5 has the shortest interval so far, 7, and the larger execution count 10000
         // and lot size 2000.
         A859TarEmpCodigo = 0;
         A860TarTipo = 5;
         A861TarAtiva = "A";
         A862TarIntervalo = 7;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1543TarQtdExecucao = 10000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 2000;
         n1544TarQtdLote = false;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(4, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Computes 10:00 on the day after AV12TarIniciarEm's date. A start of 15:25:10 on the
         // 14th gives 10:00:00 on the 15th.
         AV13ReporteDiarioTarIniciarEm = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV12TarIniciarEm)), (short)(DateTimeUtil.Month( AV12TarIniciarEm)), (short)(DateTimeUtil.Day( AV12TarIniciarEm)+1), 10, 0, 0);
         // Task type 6 is the first row with execution mode 2 and interval 1440. Its start is the
         // fixed 11:00 mark of the current day rather than the one-hour-ahead time, and its retry
         // count is 4 with the flag false.
         A859TarEmpCodigo = 0;
         A860TarTipo = 6;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV25TarHra11;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 4;
         n1566TarConfQtdIntentos = false;
         pr_default.execute(5, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 7 has interval 27, a small lot size of 50, and retry count 2 sent as a value.
         A859TarEmpCodigo = 0;
         A860TarTipo = 7;
         A861TarAtiva = "A";
         A862TarIntervalo = 27;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1543TarQtdExecucao = 5000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 50;
         n1544TarQtdLote = false;
         A1566TarConfQtdIntentos = 2;
         n1566TarConfQtdIntentos = false;
         pr_default.execute(6, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 8 is "I" with interval 480 and starts at AV12TarIniciarEm.
         A859TarEmpCodigo = 0;
         A860TarTipo = 8;
         A861TarAtiva = "I";
         A862TarIntervalo = 480;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(7, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 9 uses mode 2 at the 07:00 mark with interval 1440.
         A859TarEmpCodigo = 0;
         A860TarTipo = 9;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV24TarHra07;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(8, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 10 uses mode 2 at the 18:00 mark with interval 1440.
         A859TarEmpCodigo = 0;
         A860TarTipo = 10;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV27TarHra18;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(9, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 11 repeats the values of type 5: interval 7, count 10000, lot 2000.
         A859TarEmpCodigo = 0;
         A860TarTipo = 11;
         A861TarAtiva = "A";
         A862TarIntervalo = 7;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1543TarQtdExecucao = 10000;
         n1543TarQtdExecucao = false;
         A1544TarQtdLote = 2000;
         n1544TarQtdLote = false;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(10, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 12 uses mode 1 with interval 240. Its start is midnight at the start of the
         // current day, so it is already in the past when inserted.
         A859TarEmpCodigo = 0;
         A860TarTipo = 12;
         A861TarAtiva = "A";
         A862TarIntervalo = 240;
         A868TarIniciarEm = AV28TarHra24;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(11, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(11) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 13 uses mode 2 and starts from AV29TarHra06, the only mark that went through
         // ResetDate.
         A859TarEmpCodigo = 0;
         A860TarTipo = 13;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV29TarHra06;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(12, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(12) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 14 is "I" with interval 60.
         A859TarEmpCodigo = 0;
         A860TarTipo = 14;
         A861TarAtiva = "I";
         A862TarIntervalo = 60;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(13, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(13) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 15 is "I" with interval 1440. Unlike the other 1440 rows, it uses mode 1 and
         // starts at AV12TarIniciarEm.
         A859TarEmpCodigo = 0;
         A860TarTipo = 15;
         A861TarAtiva = "I";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(14, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(14) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 16 uses mode 2 at the 04:00 mark.
         A859TarEmpCodigo = 0;
         A860TarTipo = 16;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV30TarHra04;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(15, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(15) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 17 is active with interval 10. Task type 3 has the same interval but is "I".
         A859TarEmpCodigo = 0;
         A860TarTipo = 17;
         A861TarAtiva = "A";
         A862TarIntervalo = 10;
         A868TarIniciarEm = AV12TarIniciarEm;
         A1357TarTipExecucao = 1;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(16, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(16);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(16) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 18 is "I" and uses mode 2 at the 03:00 mark.
         A859TarEmpCodigo = 0;
         A860TarTipo = 18;
         A861TarAtiva = "I";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV31TarHra03;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(17, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(17);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(17) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Task type 19 is the last insert, using mode 2 at the 20:00 mark. Its status decides the
         // final Gx_err and Gx_emsg.
         A859TarEmpCodigo = 0;
         A860TarTipo = 19;
         A861TarAtiva = "A";
         A862TarIntervalo = 1440;
         A868TarIniciarEm = AV32TarHra20;
         A1357TarTipExecucao = 2;
         A1566TarConfQtdIntentos = 0;
         n1566TarConfQtdIntentos = false;
         n1566TarConfQtdIntentos = true;
         pr_default.execute(18, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
         pr_default.close(18);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
         if ( (pr_default.getStatus(18) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // executePrivate ends with cleanup, so both the synchronous path and the background path
         // commit and release here.
         cleanup();
      }

      /// <summary>
      /// Reports a fixed output type constant. No code in this class produces any report output.
      /// </summary>
      public override int getOutputType( )
      {
         return (int)(GxReportUtils.OUTPUT_RVIEWER_DLL);
      }

      /// <summary>
      /// The commit under PNUC043 runs first, while the connections are still open, and it acts on
      /// whichever context this instance holds, including a caller's. Connections are closed only
      /// when IsMain is true, and exitApplication runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "PNUC043");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no body, because each cursor is closed right after its execute in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets working strings to "" and dates to DateTime.MinValue, then builds pr_default from
      /// the apnuc043__default cursor definitions. It must run before executePrivate, and it leaves
      /// Gx_err at 0.
      /// </summary>
      public override void initialize( )
      {
         AV9CaminhoAplicacao2 = "";
         AV23ParVerDatabase = 0;
         AV22ParVerSistema = "";
         A246ParDirArquivos = "";
         A225ParRutDGI = "";
         A1319ParRutDGITestes = "";
         AV15ParVerHASH = "";
         AV16ParVerConector = "";
         A1085ParVerHASH = "";
         A1084ParVerConector = "";
         A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
         A1546ParIntCBD = "";
         A1649ParFormatoV19 = "";
         A1510ParLogRequisicoes = "";
         A1561ParValidacaoSincOffline = "";
         A1594ParActualizarCorreoReceptor = "";
         Gx_emsg = "";
         AV12TarIniciarEm = (DateTime)(DateTime.MinValue);
         AV26TarHra = (DateTime)(DateTime.MinValue);
         AV31TarHra03 = (DateTime)(DateTime.MinValue);
         AV30TarHra04 = (DateTime)(DateTime.MinValue);
         AV29TarHra06 = (DateTime)(DateTime.MinValue);
         AV24TarHra07 = (DateTime)(DateTime.MinValue);
         AV25TarHra11 = (DateTime)(DateTime.MinValue);
         AV27TarHra18 = (DateTime)(DateTime.MinValue);
         AV28TarHra24 = (DateTime)(DateTime.MinValue);
         AV32TarHra20 = (DateTime)(DateTime.MinValue);
         A861TarAtiva = "";
         A868TarIniciarEm = (DateTime)(DateTime.MinValue);
         AV13ReporteDiarioTarIniciarEm = (DateTime)(DateTime.MinValue);
         // The nineteen empty arrays line up with cursor indexes 0 through 18, which
         // executePrivate uses for one parameter row and eighteen task rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apnuc043__default(),
            new Object[][] {
                new Object[] {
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
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the caller's web type until executePrivate copies it into A994ParWebTipo.
      /// </summary>
      private short AV14ParWebTipo ;
      private short A994ParWebTipo ;
      private short A1537ParStatusDGI ;
      private short A1541ParQtdDocRequisicao ;
      private short A1603ParVerXSD ;
      private short A1637ParAlgoritmoFirma ;
      private short A506ParSegurancaLDAP ;
      private short A1595ParActualizarCorreoIntervalo ;
      private short A1612ParTipoActualizacionConector ;
      /// <summary>
      /// The Tar-prefixed A fields are shared by all task inserts. Each block overwrites only what
      /// it sets, so a value from an earlier block stays in the field until the next assignment.
      /// </summary>
      private short A860TarTipo ;
      private short A1357TarTipExecucao ;
      private short A1544TarQtdLote ;
      private int GX_INS31 ;
      private int A995ParExpLimite ;
      private int A1650ParQtdRangoAnular ;
      private int GX_INS99 ;
      private long A224ParCodigo ;
      private long A820ParWsvDorraVia ;
      private long A822ParWsvInvFirma ;
      private long A1008ParWsvInvWeb ;
      private long A1542ParQtdEmailEmpresa ;
      private long A859TarEmpCodigo ;
      private long A862TarIntervalo ;
      private long A1543TarQtdExecucao ;
      private long A1566TarConfQtdIntentos ;
      /// <summary>
      /// Goes into pnuc009 by ref, starting at 0. Its value after the call becomes the database
      /// version stored in the parameter row.
      /// </summary>
      private decimal AV23ParVerDatabase ;
      private decimal A1324ParVerDatabase ;
      private decimal A1081ParUICotizacion ;
      /// <summary>
      /// The raw path as received. AV9CaminhoAplicacao2 holds the copy with each % replaced by a
      /// space.
      /// </summary>
      private string AV8CaminhoAplicacao ;
      private string AV9CaminhoAplicacao2 ;
      private string A225ParRutDGI ;
      private string A1319ParRutDGITestes ;
      private string AV22ParVerSistema ;
      private string A246ParDirArquivos ;
      private string AV15ParVerHASH ;
      private string AV16ParVerConector ;
      private string A1085ParVerHASH ;
      private string A1084ParVerConector ;
      private string A1546ParIntCBD ;
      private string A1649ParFormatoV19 ;
      private string A1510ParLogRequisicoes ;
      private string A1561ParValidacaoSincOffline ;
      private string A1594ParActualizarCorreoReceptor ;
      private string A861TarAtiva ;
      /// <summary>
      /// Set after each insert: empty on success, the GXM_noupdate message on status 1.
      /// </summary>
      private string Gx_emsg ;
      private DateTime A1180ParFchHorSncDGIRucEmisores ;
      /// <summary>
      /// The one-hour-ahead start shared by all mode 1 tasks except type 12.
      /// </summary>
      private DateTime AV12TarIniciarEm ;
      private DateTime AV26TarHra ;
      private DateTime AV31TarHra03 ;
      private DateTime AV30TarHra04 ;
      private DateTime AV29TarHra06 ;
      private DateTime AV24TarHra07 ;
      private DateTime AV25TarHra11 ;
      private DateTime AV27TarHra18 ;
      private DateTime AV28TarHra24 ;
      private DateTime AV32TarHra20 ;
      private DateTime A868TarIniciarEm ;
      private DateTime AV13ReporteDiarioTarIniciarEm ;
      /// <summary>
      /// Sent to pnuc009 by ref as false.
      /// </summary>
      private bool GXt_boolean1 ;
      /// <summary>
      /// Each n-prefixed flag is passed just before its paired value in the insert arrays. The
      /// value it holds at execute time is what the cursor receives.
      /// </summary>
      private bool n1008ParWsvInvWeb ;
      private bool n1324ParVerDatabase ;
      private bool n1081ParUICotizacion ;
      private bool n1085ParVerHASH ;
      private bool n1084ParVerConector ;
      private bool n1180ParFchHorSncDGIRucEmisores ;
      private bool n995ParExpLimite ;
      private bool n1537ParStatusDGI ;
      private bool n1541ParQtdDocRequisicao ;
      private bool n1542ParQtdEmailEmpresa ;
      private bool n1546ParIntCBD ;
      private bool n1603ParVerXSD ;
      private bool n1649ParFormatoV19 ;
      private bool A996ParWebSincronizar ;
      private bool n1510ParLogRequisicoes ;
      private bool A1587ParAmbienteTesting ;
      private bool A1588ParAmbienteHomologacao ;
      private bool A1589ParAmbienteProducao ;
      private bool A1651ParUtiPelnora130 ;
      private bool n1543TarQtdExecucao ;
      private bool n1544TarQtdLote ;
      private bool n1566TarConfQtdIntentos ;
      /// <summary>
      /// Used here only to mark the GALRORIO and TNUC022 smart-cache entries as updated.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider created in initialize and used for every insert. It is unset until
      /// initialize runs.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

}
