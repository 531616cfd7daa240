/*
 * Applies a database upgrade against the Default data store. pupd090 loads apupd090 by name
 * through ClassLoader and hands back its error text, and apupd090 does the work either from its
 * own Main or from an execute call. apupd090.executePrivate runs a fixed sequence of steps, then
 * commits: it drops a default constraint and retypes TNUC007Produtos.EmpStatusLicenca, adds a
 * GALRORIO column, re-encrypts each license status, conditionally stamps GALRORIO, inserts TNUC006
 * permission rows for selected TNUC007 rows, and adds a TNUC007 column. Raw DDL and updates go
 * through S13161, which runs and then clears the shared AV17SQL field. Row reads and inserts use
 * numbered cursors from apupd090__default, whose index order must match the buffers registered in
 * initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// Adds nothing to GXJWin beyond passing the handle and model context to its base constructor.
   /// </summary>
   public class pupd090_wrapper : GXJWin {
      public pupd090_wrapper( int hnd ,
                              com.genexus.ModelContext jContext )
         : base(  hnd ,  jContext )
      {
      }
   }

   /// <summary>
   /// Holds no upgrade logic itself: it forwards the run to apupd090 through ClassLoader, carrying
   /// only the error description in and out.
   /// </summary>
   public class pupd090 : GXWinProcedure
   {
      /// <summary>
      /// Constructors without a caller context build and own a fresh GxContext, so IsMain is true
      /// and cleanup closes its connections; those that receive a context set IsMain false and
      /// leave the caller's connections open.
      /// </summary>
      public pupd090( int hnd ,
                      com.genexus.ModelContext jContext )
         : base(  hnd ,  jContext )
      {
         IsMain = true ;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      public pupd090( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Reuses the caller's context and passes -1 and null to the base as handle and model
      /// context.
      /// </summary>
      public pupd090( IGxContext context )
         : base( - 1, null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd090( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext )
         : base(  hnd ,  jContext )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Resets the error text, runs the work synchronously, then copies the result into the out
      /// parameter.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         AV2ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=AV2ErrorDsc;
      }

      /// <summary>
      /// Works like execute, but returns the error text as the value and also stores it in the
      /// aP0_ErrorDsc field.
      /// </summary>
      public string executeUdp( )
      {
         AV2ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=AV2ErrorDsc;
         return AV2ErrorDsc ;
      }

      /// <summary>
      /// Runs a new instance on a thread pool thread; the out value is read from this instance
      /// right away, so it does not come from the background run.
      /// </summary>
      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pupd090 objpupd090;
         objpupd090 = new pupd090();
         objpupd090.AV2ErrorDsc = "" ;
         // Copies the submit settings from this context into the new instance's own context before
         // the instance is queued.
         objpupd090.context.SetSubmitInitialConfig(context);
         objpupd090.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objpupd090);
         aP0_ErrorDsc=this.AV2ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupd090)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log under "Design" and rethrows it, so the failure
            // is not swallowed on the worker thread.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // apupd090 is loaded by name and its execute is invoked with this one-element array;
         // whatever sits in args[0] afterwards becomes the error text.
         args = new Object[]{(string)(AV2ErrorDsc)} ;
         ClassLoader.Execute("pupd090","GeneXus.Programs.apupd090", new Object[] {context ,remoteHandle, jContext}, "execute", args);
         // The null and length checks guard the cast, so an args array that is missing or resized
         // leaves the error text unchanged.
         if ( (args!=null) && (args.Length == 1) )
         {
            AV2ErrorDsc = (string)(args[0]) ;
         }
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, so a caller's shared
      /// context stays open.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears the context error flag before each run.
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private String AV2ErrorDsc ;
      private Object[] args ;
      private string aP0_ErrorDsc ;
   }

   public class apupd090_wrapper : GXJWin {
      public apupd090_wrapper( int hnd ,
                               com.genexus.ModelContext jContext )
         : base(  hnd ,  jContext )
      {
      }
   }

   /// <summary>
   /// Performs the upgrade steps itself on the Default data store, and can also run as a standalone
   /// program through Main.
   /// </summary>
   public class apupd090 : GXWinProcedure
   {
      public static int Main(string[] args)
      {
         try
         {
            System.Collections.ArrayList alist = new System.Collections.ArrayList();
            foreach( string arg in args)
            {
               // An argument starting with \config: names the configuration file. The 8-character
               // prefix is cut off, so \config:app.config sets ConfigFileName to app.config. All
               // other arguments are kept in their original order.
               if ( arg.StartsWith( @"\config:"))
               {
                  Config.ConfigFileName= arg.Substring(8);
               }
               else
               {
                  alist.Add( arg);
               }
            }
            args=(string[])alist.ToArray(typeof(string));
            // The wrapper type initialises the runtime and is registered as realMainProgram, while
            // a separate apupd090 instance does the actual run.
            java.lang.Class c = java.lang.Class.FromType(typeof( apupd090_wrapper));
            com.genexus.Application.init(c);
            com.genexus.ModelContext context = new com.genexus.ModelContext(c);
            GeneXus.Programs.apupd090_wrapper pgm = new apupd090_wrapper (-1, context);
            GeneXus.Programs.apupd090 mainPgm = new GeneXus.Programs.apupd090(-1,context) ;
            com.genexus.Application.realMainProgram = pgm;
            mainPgm.executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
         // Returns 0 after a normal run; failures are logged and rethrown instead of producing an
         // exit code.
         return 0;
      }

      public void executeCmdLine( string[] args)
      {
         // args[0] is read into the local, but execute overwrites it through the out parameter, so
         // the command-line value has no effect on the run.
         String aP0_ErrorDsc = "" ;
         if (args.Length > 0)
            aP0_ErrorDsc = (String) args[0];
         execute(out aP0_ErrorDsc );
      }

      public apupd090( int hnd ,
                       com.genexus.ModelContext jContext )
         : base(  hnd ,  jContext )
      {
         IsMain = true ;
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The Blank theme is set only in the constructors that own their context.
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      public apupd090( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      public apupd090( IGxContext context )
         : base( - 1, null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public apupd090( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext )
         : base(  hnd ,  jContext )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// AV12ErrorDsc is written only in executePrivate's catch block, so an empty result means no
      /// exception was caught.
      /// </summary>
      public void execute( out string aP0_ErrorDsc )
      {
         AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=AV12ErrorDsc;
      }

      public string executeUdp( )
      {
         AV12ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=AV12ErrorDsc;
         return AV12ErrorDsc ;
      }

      public void executeSubmit( out string aP0_ErrorDsc )
      {
         apupd090 objapupd090;
         objapupd090 = new apupd090();
         objapupd090.AV12ErrorDsc = "" ;
         objapupd090.context.SetSubmitInitialConfig(context);
         objapupd090.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( executePrivateCatch,objapupd090);
         aP0_ErrorDsc=this.AV12ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apupd090)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Each step relies on the ones before it: the constraint drop must come before the column
      /// retype, and the new GALRORIO column must exist before cursor 1 writes it. Data changes are
      /// committed at the end, and any exception triggers RollbackDataStores.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // In LIKE, each underscore matches any single character, so the pattern matches
            // constraint names by shape and prefix. The batch takes the matching name, builds
            // ALTER TABLE ... DROP CONSTRAINT text and runs it with EXEC. SQL Server rejects ALTER
            // COLUMN on a column that a default constraint depends on, so this batch must run
            // first.
            AV17SQL = "IF EXISTS (select object_name(constid) from sysconstraints where object_name(id) = 'TNUC007Produtos' and object_name(constid) like 'DF__TNUC007Pr__EmpSt%') ";
            AV17SQL = AV17SQL + "DECLARE @constraintName nvarchar(50); ";
            AV17SQL = AV17SQL + "SET @constraintName = (select object_name(constid) from sysconstraints where object_name(id) = 'TNUC007Produtos' and object_name(constid) like 'DF__TNUC007Pr__EmpSt%'); ";
            AV17SQL = AV17SQL + "DECLARE @sqlText nvarchar(200); ";
            AV17SQL = AV17SQL + "SET @sqlText ='ALTER TABLE TNUC007Produtos DROP CONSTRAINT ' + @constraintName ";
            AV17SQL = AV17SQL + "EXEC(@sqlText)";
            S13161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Retypes the column before the encryption loop, so the encrypted values are written
            // into the VarChar(40) NOT NULL column.
            AV17SQL = "ALTER TABLE TNUC007Produtos ";
            AV17SQL = AV17SQL + "ALTER COLUMN EmpStatusLicenca VarChar(40) NOT NULL";
            S13161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Adds ParBMSDtaHraErro ahead of cursor 1, whose UPDATE sets that column.
            AV17SQL = "ALTER TABLE [GALRORIO] ADD [ParBMSDtaHraErro] datetime NULL";
            S13161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            /* Using cursor P00LR2 */
            pr_default.execute(0);
            // Reads rows until status 101, which ends the cursor; each readNext refills the P00LR2
            // buffers registered in initialize.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1435EmpStatusLicenca = P00LR2_A1435EmpStatusLicenca[0] ;
               A1EmpCodigo = P00LR2_A1EmpCodigo[0] ;
               A169ProCodigo = P00LR2_A169ProCodigo[0] ;
               AV49EmpStatusLicenca = A1435EmpStatusLicenca;
               GXt_char1 = AV8auxEmpStatusLicenca;
               // The text output of pnuc005 becomes the key passed to Crypto.Encrypt64 for the
               // current status value.
               new pnuc005(context ).execute( out  GXt_char1) ;
               AV8auxEmpStatusLicenca = Crypto.Encrypt64( AV49EmpStatusLicenca, GXt_char1);
               AV51EmpCodigo = A1EmpCodigo;
               // Single quotes in the encrypted text are doubled before it is spliced in, so ab'c
               // is written as 'ab''c'. The WHERE clause filters on EmpCodigo alone, so every
               // TNUC007Produtos row of that EmpCodigo gets the value computed from the current
               // row.
               AV17SQL = "UPDATE [TNUC007Produtos] SET [EmpStatusLicenca] = '" + StringUtil.StrReplace( StringUtil.Trim( AV8auxEmpStatusLicenca), "'", "''") + "' WHERE [EmpCodigo] = " + StringUtil.Str( (decimal)(AV51EmpCodigo), 10, 0);
               S13161 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The window covers all of 2017. If pnuc140 returns 2017-06-15 10:30, ResetTime gives
            // 2017-06-15, which is inside the range, so cursor 1 runs. A date of 2018-01-01 falls
            // outside and skips it.
            AV45IniDate = context.localUtil.YMDToD( 2017, 1, 1);
            AV46FinDate = context.localUtil.YMDToD( 2017, 12, 31);
            GXt_dtime2 = AV48Now;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            AV48Now = GXt_dtime2;
            if ( ( DateTimeUtil.ResetTime ( AV48Now ) >= AV45IniDate ) && ( DateTimeUtil.ResetTime ( AV48Now ) <= AV46FinDate ) )
            {
               /* Using cursor P00LR3 */
               pr_default.execute(1);
               // Cursor 1 sets ParBMSDtaHraErro on every GALRORIO row to 1753-01-01 (style 112
               // reads '17530101' as yyyymmdd). It returns no rows, so it is closed right after
               // executing.
               pr_default.close(1);
               // This marks GALRORIO as changed so the smart cache does not serve rows read before
               // the update.
               dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
               dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
            }
            // These three strings are stored unchanged as SisObjNome in the TNUC006 inserts.
            AV52ObjExpCfeRecebidos = "EXPORTACIÓN DE CFE RECIBIDOS";
            AV38Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
            AV42ObjImportacao = "IMPORTACIÓN DE REPORTE DIARIO";
            // These are the permission codes written as PerCodigo: S12136 uses 2 and S1198 uses 3.
            AV41DigitPerCodigo = 2;
            AV40ManutPerCodigo = 3;
            /* Using cursor P00LR4 */
            pr_default.execute(2);
            // Cursor 2 yields only TNUC007 rows whose EmpEstrucExternaImp is '1', ordered by
            // EmpRuc; each row's EmpRuc drives both insert routines.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A276EmpResNumero = P00LR4_A276EmpResNumero[0] ;
               n276EmpResNumero = P00LR4_n276EmpResNumero[0] ;
               A156EmpRuc = P00LR4_A156EmpRuc[0] ;
               AV10EmpRuc = A156EmpRuc;
               // S1198 and then S12136 add five TNUC006 rows for each EmpRuc: three with code 3
               // and two with code 2.
               S1198 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               S12136 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // The DEFAULT clause gives existing rows 'S', which is what lets a NOT NULL column be
            // added to a table that already has rows.
            AV17SQL = "ALTER TABLE [TNUC007] ADD [EmpImpDadosEmissor] varchar(1) NOT NULL DEFAULT 'S'";
            S13161 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            context.CommitDataStores( "PUPD090");
         }
         catch ( Exception e )
         {
            // The error text is the exception text followed by the prior value in brackets. With
            // exception text X and an empty prior value, it becomes "X - [  ]".
            context.RollbackDataStores( "PUPD090");
            AV11ErrorCode = 101;
            AV31ErroDsc = e.ToString();
            AV12ErrorDsc = AV31ErroDsc + " - [ " + AV12ErrorDsc + " ]";
         }
         // cleanup commits again, closes owned connections and calls exitApplication, both after
         // success and after a caught exception.
         cleanup();
      }

      /// <summary>
      /// Inserts three TNUC006 rows for AV10EmpRuc with code AV40ManutPerCodigo (3) and all four
      /// permission flags set to 1: one each for the daily-report export, the daily-report import
      /// and the received-CFE export objects. The attribute fields are reassigned before each
      /// insert because they are that cursor's parameter values.
      /// </summary>
      protected void S1198( )
      {
         /* 'EXPORTAR' Routine */
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV38Objeto;
         A8PerCodigo = AV40ManutPerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00LR5 */
         pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
         // Status 1 after the insert sets Gx_err and the GXM_noupdate message; otherwise both are
         // cleared. Each later insert overwrites them, so only the last outcome remains.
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
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV42ObjImportacao;
         A8PerCodigo = AV40ManutPerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00LR6 */
         pr_default.execute(4, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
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
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV52ObjExpCfeRecebidos;
         A8PerCodigo = AV40ManutPerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00LR7 */
         pr_default.execute(5, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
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
      }

      /// <summary>
      /// Uses the same insert pattern as S1198 with code AV41DigitPerCodigo (2), but only for the
      /// daily-report export and received-CFE export objects, not the import object.
      /// </summary>
      protected void S12136( )
      {
         /* 'DIGITAÇÃO' Routine */
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV38Objeto;
         A8PerCodigo = AV41DigitPerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00LR8 */
         pr_default.execute(6, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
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
         A156EmpRuc = AV10EmpRuc;
         A14SisObjNome = AV52ObjExpCfeRecebidos;
         A8PerCodigo = AV41DigitPerCodigo;
         A7PerAlterar = 1;
         A11PerExcluir = 1;
         A10PerConsultar = 1;
         A12PerIncluir = 1;
         /* Using cursor P00LR9 */
         pr_default.execute(7, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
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
      }

      /// <summary>
      /// Runs AV17SQL as a raw command on the Default data store connection when the text is not
      /// blank after right trimming; for example, "ALTER TABLE ..." is sent as " ALTER TABLE ...".
      /// Because AV17SQL is cleared afterwards, a repeat call without new text does nothing, and
      /// each caller builds its text from scratch.
      /// </summary>
      protected void S13161( )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SQL)) )
         {
            cmdBuffer=" "+AV17SQL;
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db,cmdBuffer,dsDefault, 0, true, false, null)
            ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Drop releases the command once its single statement has run.
            RGZ.Drop();
            AV17SQL = "";
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Unlike pupd090.cleanup, this version commits before closing and then calls
      /// exitApplication; executePrivate reaches it on every exit path.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores( "PUPD090");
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
      /// Must run before executePrivate, because it creates pr_default, which the cursor calls
      /// depend on.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00LR2_A1435EmpStatusLicenca = new string[] {""} ;
         P00LR2_A1EmpCodigo = new long[1] ;
         P00LR2_A169ProCodigo = new long[1] ;
         A1435EmpStatusLicenca = "";
         AV49EmpStatusLicenca = "";
         AV8auxEmpStatusLicenca = "";
         GXt_char1 = "";
         AV17SQL = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV45IniDate = DateTime.MinValue;
         AV46FinDate = DateTime.MinValue;
         AV48Now = DateTime.MinValue;
         AV52ObjExpCfeRecebidos = "";
         AV38Objeto = "";
         AV42ObjImportacao = "";
         P00LR4_A276EmpResNumero = new short[1] ;
         P00LR4_n276EmpResNumero = new bool[] {false} ;
         P00LR4_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV10EmpRuc = "";
         AV31ErroDsc = "";
         A14SisObjNome = "";
         Gx_emsg = "";
         cmdBuffer = "";
         // Each slot in this array belongs to the cursor with the same index from
         // apupd090__default. Only cursors 0 and 2 return rows, so only their slots hold the
         // single-element arrays that getResults fills; the other slots are empty.
         pr_default = new DataStoreProvider(context, new apupd090__default(),
            new Object[][] {
                new Object[] {
               P00LR2_A1435EmpStatusLicenca, P00LR2_A1EmpCodigo, P00LR2_A169ProCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               P00LR4_A276EmpResNumero, P00LR4_n276EmpResNumero, P00LR4_A156EmpRuc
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

      private short A276EmpResNumero ;
      private short AV11ErrorCode ;
      private short A7PerAlterar ;
      private short A11PerExcluir ;
      private short A10PerConsultar ;
      private short A12PerIncluir ;
      private int GX_INS119 ;
      private long A1EmpCodigo ;
      private long A169ProCodigo ;
      private long AV51EmpCodigo ;
      private long AV41DigitPerCodigo ;
      private long AV40ManutPerCodigo ;
      private long A8PerCodigo ;
      private string scmdbuf ;
      private string A1435EmpStatusLicenca ;
      private string AV49EmpStatusLicenca ;
      private string AV8auxEmpStatusLicenca ;
      private string GXt_char1 ;
      private string A156EmpRuc ;
      private string AV10EmpRuc ;
      private string Gx_emsg ;
      private string cmdBuffer ;
      private DateTime GXt_dtime2 ;
      private DateTime AV45IniDate ;
      private DateTime AV46FinDate ;
      private DateTime AV48Now ;
      private bool returnInSub ;
      private bool n276EmpResNumero ;
      /// <summary>
      /// Shared SQL text: executePrivate sets it, and S13161 runs and clears it.
      /// </summary>
      private string AV17SQL ;
      private string AV52ObjExpCfeRecebidos ;
      private string AV38Objeto ;
      private string AV42ObjImportacao ;
      private string AV12ErrorDsc ;
      private string AV31ErroDsc ;
      private string A14SisObjNome ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These single-element buffers are refilled on each read of cursor 0, and executePrivate
      /// copies element 0 out before the next readNext replaces it.
      /// </summary>
      private string[] P00LR2_A1435EmpStatusLicenca ;
      private long[] P00LR2_A1EmpCodigo ;
      private long[] P00LR2_A169ProCodigo ;
      private short[] P00LR4_A276EmpResNumero ;
      private bool[] P00LR4_n276EmpResNumero ;
      private string[] P00LR4_A156EmpRuc ;
      private GeneXus.Data.ADO.GxCommand RGZ ;
      private string aP0_ErrorDsc ;
   }

   /// <summary>
   /// Supplies the SQL, parameter metadata and result mapping for the eight cursors apupd090 uses,
   /// numbered 0 to 7.
   /// </summary>
   public class apupd090__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number used in pr_default.execute: the SELECTs become
         // ForEachCursor objects, and the UPDATE and INSERTs become UpdateCursor objects.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
      }

      /// <summary>
      /// Static, and reassigned on every getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         Object[] prmP00LR2;
         prmP00LR2 = new Object[] {
         };
         Object[] prmP00LR3;
         prmP00LR3 = new Object[] {
         };
         Object[] prmP00LR4;
         prmP00LR4 = new Object[] {
         };
         Object[] prmP00LR5;
         // Each entry gives name, SQL type, length or precision, and scale; the four flags have
         // precision 1 and receive the value 1 here.
         prmP00LR5 = new Object[] {
         new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
         new Object[] {"@SisObjNome",SqlDbType.Char,50,0} ,
         new Object[] {"@PerCodigo",SqlDbType.Decimal,15,0} ,
         new Object[] {"@PerAlterar",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerIncluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerExcluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerConsultar",SqlDbType.Decimal,1,0}
         };
         Object[] prmP00LR6;
         prmP00LR6 = new Object[] {
         new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
         new Object[] {"@SisObjNome",SqlDbType.Char,50,0} ,
         new Object[] {"@PerCodigo",SqlDbType.Decimal,15,0} ,
         new Object[] {"@PerAlterar",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerIncluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerExcluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerConsultar",SqlDbType.Decimal,1,0}
         };
         Object[] prmP00LR7;
         prmP00LR7 = new Object[] {
         new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
         new Object[] {"@SisObjNome",SqlDbType.Char,50,0} ,
         new Object[] {"@PerCodigo",SqlDbType.Decimal,15,0} ,
         new Object[] {"@PerAlterar",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerIncluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerExcluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerConsultar",SqlDbType.Decimal,1,0}
         };
         Object[] prmP00LR8;
         prmP00LR8 = new Object[] {
         new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
         new Object[] {"@SisObjNome",SqlDbType.Char,50,0} ,
         new Object[] {"@PerCodigo",SqlDbType.Decimal,15,0} ,
         new Object[] {"@PerAlterar",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerIncluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerExcluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerConsultar",SqlDbType.Decimal,1,0}
         };
         Object[] prmP00LR9;
         prmP00LR9 = new Object[] {
         new Object[] {"@EmpRuc",SqlDbType.Char,20,0} ,
         new Object[] {"@SisObjNome",SqlDbType.Char,50,0} ,
         new Object[] {"@PerCodigo",SqlDbType.Decimal,15,0} ,
         new Object[] {"@PerAlterar",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerIncluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerExcluir",SqlDbType.Decimal,1,0} ,
         new Object[] {"@PerConsultar",SqlDbType.Decimal,1,0}
         };
         // OPTION (FAST 100) asks SQL Server to optimise for returning the first 100 rows quickly;
         // the SELECTs take no parameters and have caching turned off.
         def= new CursorDef[] {
             new CursorDef("P00LR2", "SELECT [EmpStatusLicenca], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] ORDER BY [EmpCodigo], [ProCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmP00LR2,0, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00LR3", "UPDATE [GALRORIO] SET [ParBMSDtaHraErro]=convert( DATETIME, '17530101', 112 )  PERSIST", GxErrorMask.GX_NOMASK,prmP00LR3)
            ,new CursorDef("P00LR4", "SELECT [EmpResNumero], [EmpRuc] FROM [TNUC007] WHERE [EmpEstrucExternaImp] = '1' ORDER BY [EmpRuc]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmP00LR4,0, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00LR5", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00LR5)
            ,new CursorDef("P00LR6", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00LR6)
            ,new CursorDef("P00LR7", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00LR7)
            ,new CursorDef("P00LR8", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00LR8)
            ,new CursorDef("P00LR9", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP00LR9)
         };
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize, using 1-based column
      /// positions that match each SELECT list.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((long[]) buf[2])[0] = rslt.getLong(3) ;
                  return;
               // The NULL state of EmpResNumero goes into its own buffer, separate from the value
               // read with getShort; EmpRuc is read with length 20, matching its Char(20)
               // definition.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20) ;
                  return;
         }
      }

      /// <summary>
      /// All five INSERT cursors bind the same seven parameters. The (long) and (short) casts unbox
      /// the boxed field values, which works only because A8PerCodigo is a long and the flags are
      /// shorts; a boxed int would throw InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 3 :
               case 4 :
               case 5 :
               case 6 :
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  return;
         }
      }

   }

}
