/*
 * Applies a fixed schema upgrade to the "Default" data store and reports any failure as text. It
 * asks pnuc089 which DBMS is in use and runs Oracle DDL when the answer is exactly "oracle", or
 * bracket-quoted SQL Server style DDL otherwise. Each statement passes through S161, which runs
 * whatever sits in AV18SQL and then clears it. After the DDL, S111 to S151 run the five cursor
 * statements of apupd095__default and mark their tables as updated in the smart cache. Any
 * exception rolls back, and cleanup commits and closes connections only when the instance owns its
 * context.
 */
namespace GeneXus.Programs {
   using System;
   using System.Windows.Forms;
   using GeneXus.Application;
   using GeneXus.Windows;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Threading;
   /// <summary>
   /// Procedure object that can run standalone from the command line (Main) or be called by other
   /// programs with a shared context; IsMain records which of the two applies and decides whether
   /// cleanup commits.
   /// </summary>
   public class apupd095 : GXWinProcedure
   {
      public static int Main( string [] args )
      {
         try
         {
            // Every argument that starts with "\config:" is removed from the list and the text
            // after its 8-character prefix becomes the configuration file name, so
            // "\config:app.config" selects "app.config"; all other arguments are passed on in
            // their order.
            System.Collections.ArrayList argList = new System.Collections.ArrayList();
            foreach ( string arg in args )
            {
               if ( arg.StartsWith("\\config:") )
               {
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  argList.Add(arg);
               }
            }
            args = (string[])argList.ToArray(typeof(string));
            // The wrapper type is resolved by name through reflection and registered as the real
            // main program before the procedure instance runs.
            java.lang.Class c = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd095_wrapper"));
            com.genexus.Application.init(c);
            com.genexus.ModelContext context = new com.genexus.ModelContext(c);
            GXJWin mainWin = (GXJWin)(new apupd095_wrapper(-1,context));
            apupd095 pgm = new apupd095 (-1, context);
            com.genexus.Application.realMainProgram = mainWin;
            pgm.executeCmdLine(args);
            return 0;
         }catch ( Exception e ){
            // Startup failures are written to the event log under "Design" and then rethrown, so
            // the process still ends with the exception.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      public  void executeCmdLine( string[] args )
      {
         // execute assigns its out parameter from AV15ErrorDsc, so after the call this local holds
         // the upgrade's error text and not the first command-line argument.
         string aP0_ErrorDsc=new string(' ', 0);
         if ( 0 < args.Length )
         {
            aP0_ErrorDsc = (string) args[0];
         }
         else
         {
            aP0_ErrorDsc = "";
         }
         execute(out aP0_ErrorDsc);
      }

      /// <summary>
      /// Standalone constructor: builds its own GxContext, loads the data stores and sets the
      /// "Blank" theme; IsMain = true makes cleanup commit and close the connections.
      /// </summary>
      public apupd095( int hnd ,
                       com.genexus.ModelContext jContext ) :
         base( hnd,jContext)
      {
         IsMain = true;
         context = ( GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());

         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd095( )
      {
         context = ( GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());

         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called-program constructors share the caller's context and set IsMain to false, which
      /// leaves commit and connection closing to the caller.
      /// </summary>
      public apupd095( IGxContext context )
         :base( -1,null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public apupd095( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext context2 ) :
         base( hnd,context2)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      /// <summary>
      /// AV15ErrorDsc is reset and initialize rebuilds the cursor provider before every run, so a
      /// reused instance does not carry error text from an earlier call.
      /// </summary>
      public  void execute( out string aP0_ErrorDsc )
      {
         AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc = AV15ErrorDsc;
      }

      /// <summary>
      /// Same run as execute, but the error text comes back as the return value; an empty string
      /// means nothing raised an exception.
      /// </summary>
      public string executeUdp( )
      {
         AV15ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc = AV15ErrorDsc;
         return AV15ErrorDsc ;
      }

      /// <summary>
      /// Runs the upgrade on a thread-pool thread in a new instance whose context copies the submit
      /// configuration of this one. The call returns at once, and the out value is this instance's
      /// AV15ErrorDsc, not the result of the background run.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         apupd095 objapupd095;
         objapupd095 = new apupd095();
         objapupd095.AV15ErrorDsc = "" ;
         objapupd095.context.SetSubmitInitialConfig(context);
         objapupd095.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd095);
         aP0_ErrorDsc = AV15ErrorDsc;
      }

      /// <summary>
      /// Background entry point: the state object is the submitted instance; exceptions are logged
      /// under "Design" and rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apupd095)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         try
         {
            // pnuc089 returns the DBMS name and an error text; the name picks the DDL set, and the
            // text is kept in AV15ErrorDsc so it can appear inside the brackets of a later failure
            // message.
            new GeneXus.Programs.pnuc089(context, remoteHandle, jContext ).execute( out  AV20DBMS, out  AV15ErrorDsc) ;
            // The comparison is exact, so any other value, including an empty name, falls through
            // to the SQL Server style branch.
            if ( StringUtil.StrCmp(AV20DBMS, "oracle") == 0 )
            {
               // Each step loads one DDL statement into AV18SQL and runs it through S161; the
               // first statement that throws skips every later one and goes to the catch block.
               // Oracle commits DDL implicitly, so tables and columns added before a failure stay
               // in place after the rollback.
               AV18SQL = "CREATE TABLE TNUC032 (EmpRuc CHAR(12) NOT NULL , PrmCodigo NUMERIC(10) NOT NULL , PrmTipDocumento NUMERIC(2) , PrmTipDocDsc VARCHAR2(17) , PrmNroDocumento VARCHAR2(20) , PrmRznSocial VARCHAR2(150) , PrmCodPais CHAR(2) , PRIMARY KEY(EmpRuc, PrmCodigo))" ;
               S161 ();
               // returnInSub is checked after every step; when it is set, the run cleans up and
               // stops without running the remaining steps.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "CREATE TABLE TNUC033 (CCECodigo NUMERIC(10) NOT NULL , CCEDescricao VARCHAR2(100) , PRIMARY KEY(CCECodigo))" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TCAE001 ADD (CAECCECodigo NUMERIC(10) , CAEEspecial VARCHAR2(1) )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TNUC007 ADD (EmpImpDtaVenCAE VARCHAR2(1) DEFAULT 'S' )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TNUC007RUT ADD (EmpNormaExoneracion VARCHAR2(20), EmpContriExonerado VARCHAR2(1))" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TCFE001 ADD (CFEEmpNormaExoneracion VARCHAR2(20), CFEEmpContriExonerado VARCHAR2(1))" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TCFE001 ADD ( CFEPrmCodPais CHAR(2), CFEPrmRznSoc VARCHAR2(150), CFEPrmNumDoc VARCHAR2(20), CFEPrmTipDocDsc VARCHAR2(17), CFEPrmTipDoc NUMERIC(2), CFEPrmCodDorraVia NUMERIC(10), CFEMrcTerceiros NUMERIC(1))" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TCBD001 ADD (CBDCFESecretoProfesional VARCHAR2(1) DEFAULT 'N' )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TCBD001 ADD (CBDPrmCodPais CHAR(2) , CBDPrmRznSocial VARCHAR2(150) , CBDPrmNroDocumento VARCHAR2(20) , CBDPrmTipDocDsc VARCHAR2(17) , CBDPrmTipDocumento NUMERIC(2) )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TNUC007RUT ADD (EmpIvaAlDia VARCHAR2(1) DEFAULT 'S' )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TCFE001 ADD (CFEIvaAlDia VARCHAR2(1) , CFESecretoProfesional VARCHAR2(1) DEFAULT 'N' )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TENT001 ADD (EntIvaAlDia VARCHAR2(1) )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TENT001 ADD (EntCausalCAEEsp NUMERIC(10) , EntCAEEspecial VARCHAR2(1) )" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Oracle widens these two description columns to VARCHAR2(4000); the other branch
               // widens them to varchar(5000).
               AV18SQL = "ALTER TABLE TNUC002UsrLog MODIFY UsrLogDescricao VARCHAR2(4000)" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE TNUC021 MODIFY FilErrDesc VARCHAR2(4000)" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Only the Oracle branch creates this index on TCFE001 over company, signature date
               // and status.
               AV18SQL = "CREATE INDEX UTCFE0019 ON TCFE001 (CFEEmpRuc, CFEDatAssinatura, CFEStatus)" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // The non-Oracle branch creates TNUC033 before TNUC032 and writes ALTER TABLE ...
               // ADD without parentheses, which is T-SQL syntax.
               AV18SQL = "CREATE TABLE [TNUC033] ([CCECodigo] decimal( 10) NOT NULL , [CCEDescricao] varchar(100) NULL , PRIMARY KEY([CCECodigo]))" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "CREATE TABLE [TNUC032] ([EmpRuc] char(12) NOT NULL , [PrmCodigo] decimal( 10) NOT NULL , [PrmTipDocumento] smallint NULL , [PrmTipDocDsc] varchar(17) NULL , [PrmNroDocumento] varchar(20) NULL , [PrmRznSocial] varchar(150) NULL , [PrmCodPais] char(2) NULL , PRIMARY KEY([EmpRuc], [PrmCodigo]))" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCAE001] ADD [CAECCECodigo] decimal( 10) NULL , [CAEEspecial] varchar(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDtaVenCAE] varchar(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpNormaExoneracion] VARCHAR(20) NULL, [EmpContriExonerado] VARCHAR(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCFE001] ADD [CFEEmpNormaExoneracion] VARCHAR(20) NULL, [CFEEmpContriExonerado] VARCHAR(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCFE001] ADD [CFEPrmCodPais] char(2) NULL , [CFEPrmRznSoc] varchar(150) NULL , [CFEPrmNumDoc] varchar(20) NULL , [CFEPrmTipDocDsc] varchar(17) NULL , [CFEPrmTipDoc] smallint NULL , [CFEPrmCodDorraVia] decimal( 10) NULL , [CFEMrcTerceiros] BIT NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCFE001] ADD [CFESecretoProfesional] varchar(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCBD001] ADD [CBDCFESecretoProfesional] varchar(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCFE001] ADD [CFEIvaAlDia] VARCHAR(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpIvaAlDia] VARCHAR(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TENT001] ADD [EntIvaAlDia] varchar(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TCBD001] ADD [CBDPrmCodPais] char(2) NULL , [CBDPrmRznSocial] varchar(150) NULL , [CBDPrmNroDocumento] varchar(20) NULL , [CBDPrmTipDocDsc] varchar(17) NULL , [CBDPrmTipDocumento] smallint NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TENT001] ADD [EntCausalCAEEsp] decimal( 10) NULL , [EntCAEEspecial] varchar(1) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // This ALTER COLUMN makes UsrLogDescricao NOT NULL, so it fails if any existing row
               // holds NULL in that column.
               AV18SQL = "ALTER TABLE [TNUC002UsrLog] ALTER COLUMN [UsrLogDescricao] varchar(5000) NOT NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV18SQL = "ALTER TABLE [TNUC021] ALTER COLUMN [FilErrDesc] varchar(5000) NULL" ;
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // The data steps run only after all DDL in the chosen branch succeeds, so their
            // cursors can use the columns added above.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         catch( Exception e )
         {
            // On failure the "PUPD095" transaction is rolled back, AV14ErrorCode is set to 101,
            // and the error text becomes the exception text followed by the earlier text in
            // brackets. For example, with an empty earlier text the result is "<exception> - [
            // ]".
            context.RollbackDataStores("PUPD095");
            AV14ErrorCode = 101;
            AV13ErroDsc = e.ToString() ;
            AV15ErrorDsc = AV13ErroDsc + " - [ " + AV15ErrorDsc + " ]" ;
         }
         // cleanup also runs after a caught exception, so a standalone run still commits and
         // closes its connections.
         cleanup();
      }

      /// <summary>
      /// Runs cursor 0 of the provider and closes it, then marks TCAE001 as updated so the smart
      /// cache does not serve query results read before the change.
      /// </summary>
      protected void S111( )
      {
         pr_default.execute(0);
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
         dsDefault.SmartCacheProvider.SetUpdated("TCAE001") ;
      }

      /// <summary>
      /// Cursor 1, then the TNUC007 cache entry is marked as updated.
      /// </summary>
      protected void S121( )
      {
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007") ;
      }

      /// <summary>
      /// Cursor 2, then the TNUC007RUT cache entry is marked as updated.
      /// </summary>
      protected void S131( )
      {
         pr_default.execute(2);
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
      }

      /// <summary>
      /// Cursor 3, then the TNUC023 cache entry is marked as updated.
      /// </summary>
      protected void S141( )
      {
         pr_default.execute(3);
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC023") ;
      }

      /// <summary>
      /// Cursor 4 also touches TNUC007RUT, so that cache entry is marked as updated again.
      /// </summary>
      protected void S151( )
      {
         pr_default.execute(4);
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
      }

      /// <summary>
      /// Shared executor for the dynamic DDL. It does nothing when AV18SQL is empty or only
      /// trailing blanks, and it clears AV18SQL after running, so a second call without new text
      /// runs nothing.
      /// </summary>
      protected void S161( )
      {
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV18SQL))) )
         {
            // The statement text is prefixed with a single space before the command is built on
            // the default data store's connection.
            cmdBuffer=" "+AV18SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
            // The error mask marks not-found and lock-loop conditions as masked for this one
            // command.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // The command object is dropped after each statement, so every DDL line gets a new
            // GxCommand.
            RGZ.Drop();
            AV18SQL = "" ;
         }
      }

      public override int  getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Ends every run, including early returns: cursors are closed first, then commit and
      /// connection close happen only for the standalone instance, and exitApplication is always
      /// called.
      /// </summary>
      public override void  cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CommitDataStores("PUPD095");
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV20DBMS = "";
         AV18SQL = "";
         AV13ErroDsc = "";
         cmdBuffer = "";
         // The provider gets five empty parameter arrays, one for each cursor index 0 to 4 used by
         // S111 to S151.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd095__default(),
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
            }
         );
         // Resets the context error code before the run starts.
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      /// <summary>
      /// Set to 101 only in the catch block; nothing else reads it in this class.
      /// </summary>
      private short AV14ErrorCode ;
      private string cmdBuffer ;
      /// <summary>
      /// Checked after every step of executePrivate to stop the run early when it is set.
      /// </summary>
      private bool returnInSub ;
      private string AV18SQL ;
      private string AV15ErrorDsc ;
      private string AV20DBMS ;
      private string AV13ErroDsc ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private String aP0_ErrorDsc ;
   }

}
