/*
 * Applies one schema and data upgrade step to the "Default" data store. On databases other than
 * Oracle it first runs a fixed list of ALTER TABLE statements that add and widen columns. It then
 * registers two web service rows in TNUC011, marks model links in TNUC035Modelos when the cloud
 * flag is set, and points the first GALRORIO row at service 21, before calling plic022. Every step
 * writes through the shared pr_default provider and the shared context. Any exception rolls back,
 * and the caller gets error code 101 with a formatted description; commit and connection cleanup
 * always run last in cleanup.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class apupd124 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. It returns 0 on success and 1 after logging an exception to the
      /// event log and the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList cargs = new System.Collections.ArrayList(args);
            foreach (string carg in args)
            {
               // An argument such as "\config:app.config" sets the config file name to
               // "app.config", since the prefix is 8 characters long. The argument is then
               // removed, so later positions shift down.
               if (carg.StartsWith("\\config:"))
               {
                  GeneXus.Configuration.Config.ConfigFileName = carg.Substring(8);
                  cargs.Remove(carg);
               }
            }
            // Both parsed values are discarded, because execute assigns its out parameters from
            // the AV30/AV31 fields.
            args = (string[])cargs.ToArray(typeof(string));
            short aP0_ErrorCode=(short)NumberUtil.Val( ((0 >= args.Length) ? "" : args[0]), ".");
            string aP1_ErrorDsc=(string)((1 >= args.Length) ? "" : args[1]);
            new apupd124().execute(out aP0_ErrorCode, out aP1_ErrorDsc );
            return 0;
         }
         catch (System.Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      public void executeCmdLine( string[] args)
      {
         short aP0_ErrorCode=(short)NumberUtil.Val( ((0 >= args.Length) ? "" : args[0]), ".");
         string aP1_ErrorDsc=(string)((1 >= args.Length) ? "" : args[1]);

         execute( out aP0_ErrorCode, out aP1_ErrorDsc );
      }

      /// <summary>
      /// Standalone constructor. It builds its own context and loads data stores, and IsMain=true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public apupd124( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested-call constructor. It reuses the caller's context, and with IsMain=false cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public apupd124( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize must run before executePrivate because it creates pr_default
      /// and the cursor buffers that the subroutines read.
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
      /// Same run as execute, but it also returns the error description. An empty string means no
      /// exception was caught.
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
      /// Queues the work on a thread-pool thread in a fresh instance that shares the submit
      /// configuration, then returns at once. The out values come from this instance, not the
      /// queued one.
      /// </summary>
      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         apupd124 objapupd124;
         objapupd124 = new apupd124();
         objapupd124.AV30ErrorCode = 0 ;
         objapupd124.AV31ErrorDsc = "" ;
         objapupd124.context.SetSubmitInitialConfig(context);
         objapupd124.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapupd124);
         aP0_ErrorCode=this.AV30ErrorCode;
         aP1_ErrorDsc=this.AV31ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback. With no caller to receive an exception, it only logs it to the event
      /// log and the console.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd124)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Drives the whole upgrade. Order matters: the DDL adds SocModComOrigem and
      /// ParWsvNubeConsultaSocio, and S131 and S141 later write those columns.
      /// </summary>
      void executePrivate( )
      {
         AV30ErrorCode = 0;
         AV31ErrorDsc = "";
         try
         {
            new pnuc089(context ).execute(  out  AV18DBMS,  out  AV31ErrorDsc) ;
            // StrCmp is an exact match, so the DDL is skipped only when pnuc089 reports exactly
            // "oracle".
            if ( StringUtil.StrCmp(AV18DBMS, "oracle") != 0 )
            {
               // Adding a NOT NULL column with a named default fills existing rows with 1. The
               // next statement drops that default by its name, so later inserts must supply the
               // value.
               AV44SQL = "ALTER TABLE [TNUC035Modelos] ADD [SocModComOrigem] NUMERIC(1) NOT NULL CONSTRAINT SocModComOrigemTNUC035Modelos_DEFAULT DEFAULT '1'";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV44SQL = "ALTER TABLE [TNUC035Modelos] DROP CONSTRAINT SocModComOrigemTNUC035Modelos_DEFAULT";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParWsvNubeConsultaSocio] decimal (10) NULL";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // One statement adds three columns. Only the interval column gets the temporary
               // default 30; the two DATETIME columns are nullable.
               AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParIntervaloConsultaLicencia] SMALLINT NOT NULL CONSTRAINT ParIntervaloConsultaLicenciaGALRORIO_DEFAULT DEFAULT 30, [ParFchHorUltimaConsultaLicenci] DATETIME NULL, [ParFchHorErroConsultaLicencia] DATETIME NULL";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV44SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParIntervaloConsultaLicenciaGALRORIO_DEFAULT";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // Widens the column to VARCHAR(200) and keeps it NOT NULL. This fails if existing
               // data holds NULLs.
               AV44SQL = "ALTER TABLE [TNUC007Produtos] ALTER COLUMN [EmpStatusLicenca] VARCHAR(200) NOT NULL";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               // Uses the same add-then-drop-default pattern as above, so existing GALRORIO rows
               // get 1 in the new BIT column.
               AV44SQL = "ALTER TABLE [GALRORIO] ADD [ParMostraComunGCP]  BIT NOT NULL CONSTRAINT ParMostraComunGCPGALRORIO_DEFAULT DEFAULT convert(int, 1)";
               S111 ();
               if (returnInSub) { cleanup(); return; }
               AV44SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParMostraComunGCPGALRORIO_DEFAULT";
               S111 ();
               if (returnInSub) { cleanup(); return; }
            }
            // The cloud flag decides whether S131 re-tags model links. pnuc422 is pnuc308 under
            // another name: the web program's cloud flag, in the same form.
            new pnuc308(context ).execute(  out  AV37isNuvem) ;
            S121 ();
            if (returnInSub) { cleanup(); return; }
            S131 ();
            if (returnInSub) { cleanup(); return; }
            S141 ();
            if (returnInSub) { cleanup(); return; }
            // Runs only after S121, S131 and S141 finish without throwing.
            new plic022(context ).execute();
         }
         catch ( Exception e )
         {
            // Undoes uncommitted work on the default data store. cleanup then commits, which finds
            // nothing pending from the failed steps.
            context.RollbackDataStores("pupd124",pr_default);
            AV30ErrorCode = 101;
            GXt_char1 = AV31ErrorDsc;
            new pcfe025(context ).execute(  AV30ErrorCode,  0L, out  GXt_char1) ;
            AV31ErrorDsc = GXt_char1;
            AV8AuxErrorDsc = e.ToString( );
            // Builds the description as "[APUPD124] 101 - <pcfe025 text> [ <exception text> ]".
            // Str(code,3,0) is trimmed, so the code carries no padding.
            AV31ErrorDsc = "[" + StringUtil.Trim( AV62Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV31ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
         }
         // Reached on success and after a caught exception, so a commit and the connection
         // handling in cleanup follow either way.
         cleanup();
      }

      /// <summary>
      /// Runs the text in AV44SQL as a raw command on the default store, then clears it. A blank or
      /// all-space value is skipped without touching the database.
      /// </summary>
      protected void S111( )
      {
         /* 'EXECUTE SQL' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) )
         {
            // The command text is prefixed with one space before it becomes a GxCommand; the
            // command object is dropped right after it executes.
            cmdBuffer = " " + AV44SQL;
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            AV44SQL = "";
         }
      }

      /// <summary>
      /// Inserts two fixed web service rows into TNUC011, codes 20 and 21. Each row's address comes
      /// from pnuc111, built from that row's protocol, server, port and base path.
      /// </summary>
      protected void S121( )
      {
         /* 'NUCLEO_SERVIDOR_WEB' Routine */
         AV52WsvCodigo = 20;
         AV53WsvDescricao = "Busca IP Externo";
         AV51WsvAmbiente = 3;
         AV56WsvProtocolo = 1;
         AV57WsvServidor = "myexternalip.com";
         AV59WsvURLBase = "json";
         AV55WsvPorta = 443;
         AV58WsvTipo = 7;
         GXt_char1 = AV54WsvDireccion;
         new pnuc111(context ).execute(  AV56WsvProtocolo,  AV57WsvServidor,  AV55WsvPorta,  AV59WsvURLBase, out  GXt_char1) ;
         AV54WsvDireccion = GXt_char1;
         A214WsvCodigo = AV52WsvCodigo;
         A268WsvDescricao = AV53WsvDescricao;
         A215WsvAmbiente = AV51WsvAmbiente;
         A216WsvProtocolo = AV56WsvProtocolo;
         A217WsvServidor = AV57WsvServidor;
         A218WsvURLBase = AV59WsvURLBase;
         A219WsvPorta = AV55WsvPorta;
         // Each n* flag is passed just before its value in the insert parameters. Setting it false
         // sends the value instead of NULL.
         n219WsvPorta = false;
         A872WsvTipo = AV58WsvTipo;
         n872WsvTipo = false;
         A1000WsvDireccion = AV54WsvDireccion;
         n1000WsvDireccion = false;
         /*
            INSERT RECORD ON TABLE TNUC011
         */
         pr_default.execute(0, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
         // Status 1 from insert cursor 0 records the GXM_noupdate message in Gx_emsg and sets
         // Gx_err to 1. Execution still continues to the second insert, which resets both.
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
         // Code 21 is the value S141 later stores in GALRORIO.ParWsvNubeConsultaSocio.
         AV52WsvCodigo = 21;
         AV53WsvDescricao = "Consulta socio";
         AV51WsvAmbiente = 3;
         AV56WsvProtocolo = 1;
         AV57WsvServidor = "service.vendor.example";
         AV59WsvURLBase = "DorraVia/aws_consultasocio.aspx";
         AV55WsvPorta = 443;
         AV58WsvTipo = 6;
         GXt_char1 = AV54WsvDireccion;
         new pnuc111(context ).execute(  AV56WsvProtocolo,  AV57WsvServidor,  AV55WsvPorta,  AV59WsvURLBase, out  GXt_char1) ;
         AV54WsvDireccion = GXt_char1;
         A214WsvCodigo = AV52WsvCodigo;
         A268WsvDescricao = AV53WsvDescricao;
         A215WsvAmbiente = AV51WsvAmbiente;
         A216WsvProtocolo = AV56WsvProtocolo;
         A217WsvServidor = AV57WsvServidor;
         A218WsvURLBase = AV59WsvURLBase;
         A219WsvPorta = AV55WsvPorta;
         n219WsvPorta = false;
         A872WsvTipo = AV58WsvTipo;
         n872WsvTipo = false;
         A1000WsvDireccion = AV54WsvDireccion;
         n1000WsvDireccion = false;
         /*
            INSERT RECORD ON TABLE TNUC011
         */
         pr_default.execute(1, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC011") ;
         // Works the same way as the check after the first insert. Only the outcome of this last
         // insert remains in Gx_err and Gx_emsg when S121 returns.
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
      /// Runs only when pnuc308 reported the cloud flag. It gathers the ModComSequencial of every
      /// row from cursor P01024, then sets SocModComOrigem to 3 on each row that cursor P01025
      /// returns.
      /// </summary>
      protected void S131( )
      {
         /* 'SOCIO_MODELO' Routine */
         if ( AV37isNuvem )
         {
            /* Using cursor P01024 */
            pr_default.execute(2);
            // Status 101 marks end of data. Each readNext refills the one-element P01024 buffers
            // registered in initialize.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1569ModComNome = P01024_A1569ModComNome[0];
               A1568ModComSequencial = P01024_A1568ModComSequencial[0];
               AV10auxModComNome.Add(A1568ModComSequencial, 0);
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // Binds the last sequence read and the collected sequence list as dynamic parameters
            // of cursor 3. If P01024 returned no rows, the list is empty.
            pr_default.dynParam(3, new Object[]{ new Object[]{
                                                 A1568ModComSequencial ,
                                                 AV10auxModComNome } ,
                                                 new int[]{
                                                 4
                                                 }
            } );
            /* Using cursor P01025 */
            pr_default.execute(3);
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1568ModComSequencial = P01025_A1568ModComSequencial[0];
               A1776SocModComOrigem = P01025_A1776SocModComOrigem[0];
               A1574SocSequencial = P01025_A1574SocSequencial[0];
               // Overwrites whatever origin value the row held. The update keys on SocSequencial
               // plus ModComSequencial.
               A1776SocModComOrigem = 3;
               /*
                  UPDATE RECORD ON TABLE TNUC035Modelos
               */
               pr_default.execute(4, new Object[] {A1776SocModComOrigem, A1574SocSequencial, A1568ModComSequencial});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
      }

      /// <summary>
      /// Sets ParWsvNubeConsultaSocio to 21 on the first row from cursor P01027. It links that row
      /// to the service S121 inserted with code 21.
      /// </summary>
      protected void S141( )
      {
         /* 'CONFIGURACOES' Routine */
         /* Using cursor P01027 */
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1777ParWsvNubeConsultaSocio = P01027_A1777ParWsvNubeConsultaSocio[0];
            n1777ParWsvNubeConsultaSocio = P01027_n1777ParWsvNubeConsultaSocio[0];
            A224ParCodigo = P01027_A224ParCodigo[0];
            A1777ParWsvNubeConsultaSocio = 21;
            n1777ParWsvNubeConsultaSocio = false;
            /*
               UPDATE RECORD ON TABLE GALRORIO
            */
            pr_default.execute(6, new Object[] {n1777ParWsvNubeConsultaSocio, A1777ParWsvNubeConsultaSocio, A224ParCodigo});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
            // The break limits the update to the first row returned, so other GALRORIO rows keep
            // their value.
            break;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Commits all pending work on the default store. Connections are closed only for a
      /// standalone run, and the application exits afterwards.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupd124",pr_default);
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
      /// Resets all working strings and allocates the one-element buffers before the provider is
      /// built. The provider is given those exact array objects.
      /// </summary>
      public override void initialize( )
      {
         AV18DBMS = "";
         AV44SQL = "";
         AV8AuxErrorDsc = "";
         AV62Pgmname = "";
         cmdBuffer = "";
         AV53WsvDescricao = "";
         AV57WsvServidor = "";
         AV59WsvURLBase = "";
         AV54WsvDireccion = "";
         A268WsvDescricao = "";
         A217WsvServidor = "";
         A218WsvURLBase = "";
         A1000WsvDireccion = "";
         Gx_emsg = "";
         GXt_char1 = "";
         scmdbuf = "";
         P01024_A1569ModComNome = new string[] {""} ;
         P01024_A1568ModComSequencial = new long[1] ;
         A1569ModComNome = "";
         AV10auxModComNome = new GxSimpleCollection<long>();
         P01025_A1568ModComSequencial = new long[1] ;
         P01025_A1776SocModComOrigem = new short[1] ;
         P01025_A1574SocSequencial = new long[1] ;
         P01027_A1777ParWsvNubeConsultaSocio = new long[1] ;
         P01027_n1777ParWsvNubeConsultaSocio = new bool[] {false} ;
         P01027_A224ParCodigo = new long[1] ;
         // There is one slot per cursor index used above, 0 through 6, plus an eighth empty slot.
         // Slots 2, 3 and 5 hold the row buffers for cursors P01024, P01025 and P01027, in their
         // column order; the insert and update slots need none.
         pr_default = new DataStoreProvider(context, new apupd124__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01024_A1569ModComNome, P01024_A1568ModComSequencial
               }
               , new Object[] {
               P01025_A1568ModComSequencial, P01025_A1776SocModComOrigem, P01025_A1574SocSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               P01027_A1777ParWsvNubeConsultaSocio, P01027_n1777ParWsvNubeConsultaSocio, P01027_A224ParCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // This is the program name that appears in brackets in error descriptions.
         AV62Pgmname = "APUPD124";
         /* GeneXus formulas. */
         AV62Pgmname = "APUPD124";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Error code returned to the caller: 0 on success, 101 after a caught exception.
      /// </summary>
      private short AV30ErrorCode ;
      private short AV51WsvAmbiente ;
      private short AV56WsvProtocolo ;
      private short AV58WsvTipo ;
      private short A215WsvAmbiente ;
      private short A216WsvProtocolo ;
      private short A872WsvTipo ;
      private short A1776SocModComOrigem ;
      private int AV55WsvPorta ;
      private int GX_INS37 ;
      private int A219WsvPorta ;
      private long AV52WsvCodigo ;
      private long A214WsvCodigo ;
      private long A1568ModComSequencial ;
      private long A1574SocSequencial ;
      private long A1777ParWsvNubeConsultaSocio ;
      private long A224ParCodigo ;
      private string AV62Pgmname ;
      private string cmdBuffer ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private bool returnInSub ;
      /// <summary>
      /// Cloud flag from pnuc308 that gates S131.
      /// </summary>
      private bool AV37isNuvem ;
      private bool n219WsvPorta ;
      private bool n872WsvTipo ;
      private bool n1000WsvDireccion ;
      private bool n1777ParWsvNubeConsultaSocio ;
      /// <summary>
      /// Holds the pending SQL for S111, which clears it after each run.
      /// </summary>
      private string AV44SQL ;
      private string AV31ErrorDsc ;
      private string AV18DBMS ;
      private string AV8AuxErrorDsc ;
      private string AV53WsvDescricao ;
      private string AV57WsvServidor ;
      private string AV59WsvURLBase ;
      private string AV54WsvDireccion ;
      private string A268WsvDescricao ;
      private string A217WsvServidor ;
      private string A218WsvURLBase ;
      private string A1000WsvDireccion ;
      private string A1569ModComNome ;
      /// <summary>
      /// Sequence numbers collected from P01024 and passed to cursor 3 as a parameter.
      /// </summary>
      private GxSimpleCollection<long> AV10auxModComNome ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every numbered cursor and statement; its commit and rollback go through the context.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
      /// <summary>
      /// One-element buffers that the data store refills with each fetched row of the named cursor.
      /// </summary>
      private string[] P01024_A1569ModComNome ;
      private long[] P01024_A1568ModComSequencial ;
      private long[] P01025_A1568ModComSequencial ;
      private short[] P01025_A1776SocModComOrigem ;
      private long[] P01025_A1574SocSequencial ;
      private long[] P01027_A1777ParWsvNubeConsultaSocio ;
      private bool[] P01027_n1777ParWsvNubeConsultaSocio ;
      private long[] P01027_A224ParCodigo ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
   }

}
