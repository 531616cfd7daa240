/*
 * Reads which database system the application uses from its configuration file, then applies a
 * one-off schema and data update to the default data store unless that system is Oracle. pnuc089
 * opens web.config, or client.exe.config when web.config is absent, scans for the
 * Connection-Default-DBMS entry and maps it to a short name. apupd186 calls pnuc089 on its own
 * shared context before doing anything else. It then creates a table through raw SQL and inserts
 * rows into TNUC003. For each EmpRuc in TNUC007RUT it also inserts a permission row in TNUC006 for
 * the profile whose name matches. apupd186__default holds the four SQL cursors, which apupd186
 * addresses by index 0 to 3.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
/// <summary>
/// Standalone procedure that returns a normalized DBMS name and an error text; it runs no SQL
/// cursors of its own.
/// </summary>
public class pnuc089 : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Used when the procedure runs as its own program: it creates and owns a fresh context, so
   /// IsMain makes cleanup close that context's connections.
   /// </summary>
   public pnuc089( )
   {
      context = (IGxContext)(new GxContext( ));
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Used when called from another procedure, as apupd186 does; the caller's context is shared and
   /// IsMain false keeps cleanup from closing its connections.
   /// </summary>
   public pnuc089( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Clears both outputs, builds the file and XML reader objects in initialize, runs the lookup,
   /// then copies the fields out. A missing file or tag gives a non-empty aP1_ErrorDsc, while an
   /// unrecognized DBMS value still comes back as sqlserver with no error.
   /// </summary>
   public void execute( out string aP0_DBMS ,
                        out string aP1_ErrorDsc )
   {
      this.AV9DBMS = "" ;
      this.AV10ErrorDsc = "" ;
      initialize();
      executePrivate();
      aP0_DBMS=this.AV9DBMS;
      aP1_ErrorDsc=this.AV10ErrorDsc;
   }

   /// <summary>
   /// Returns the error text as the result, while the DBMS name still comes through the out
   /// parameter.
   /// </summary>
   public string executeUdp( out string aP0_DBMS )
   {
      execute(out aP0_DBMS, out aP1_ErrorDsc);
      return AV10ErrorDsc ;
   }

   /// <summary>
   /// Runs the lookup on a thread-pool thread with a new instance that takes over this context's
   /// submit configuration. The call returns at once, and its outputs are copied from this
   /// instance's fields, not from the queued object.
   /// </summary>
   public void executeSubmit( out string aP0_DBMS ,
                              out string aP1_ErrorDsc )
   {
      pnuc089 objpnuc089;
      objpnuc089 = new pnuc089();
      objpnuc089.AV9DBMS = "" ;
      objpnuc089.AV10ErrorDsc = "" ;
      objpnuc089.context.SetSubmitInitialConfig(context);
      objpnuc089.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc089);
      aP0_DBMS=this.AV9DBMS;
      aP1_ErrorDsc=this.AV10ErrorDsc;
   }

   /// <summary>
   /// Thread-pool entry point; stateInfo is the instance queued by executeSubmit.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc089)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // On the pool thread the exception is logged and printed but not rethrown.
         GXUtil.SaveToEventLog("Design", e);
         System.Console.WriteLine(e.ToString());
      }
   }

   void executePrivate( )
   {
      AV10ErrorDsc = "" ;
      AV13isWebConfig = false;
      // web.config is tried first, and whether it exists decides which XML layout is parsed below.
      AV11File.Source = "web.config";
      if ( AV11File.Exists() )
      {
         AV13isWebConfig = true;
      }
      else
      {
         // When web.config is missing, the Exists check below tests client.exe.config instead;
         // with web.config present it simply repeats the first check.
         AV11File.Source = "client.exe.config";
      }
      if ( ! AV11File.Exists() )
      {
         AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
         cleanup();
         return  ;
      }
      // The path resolves against the context's physical path, which initialize gave to both
      // GxFile and the reader.
      AV12XMLReader.Open(AV11File.GetAbsoluteName());
      if ( AV13isWebConfig )
      {
         // Moves the reader forward to the appSettings node; the Name check afterwards tells
         // whether it was found.
         AV12XMLReader.ReadType(1, "appSettings");
         if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
         {
            AV12XMLReader.Read();
            // Walks forward node by node until a node's key attribute is Connection-Default-DBMS,
            // a node named appSettings appears again, or the file ends. The value attribute is
            // then read from whichever node it stopped on.
            while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") != 0 ) && ! AV12XMLReader.EOF )
            {
               AV12XMLReader.Read();
            }
            // Lowercased so the comparisons below ignore case, e.g. "SQLServer" becomes
            // "sqlserver".
            AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
         }
         else
         {
            AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
            cleanup();
            return  ;
         }
      }
      else
      {
         // client.exe.config layout: the same key scan, bounded by a node named Default instead of
         // appSettings.
         AV12XMLReader.ReadType(1, "Default");
         if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
         {
            AV12XMLReader.Read();
            while ( ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 ) && ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") != 0 ) && ! AV12XMLReader.EOF )
            {
               AV12XMLReader.Read();
            }
            AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
         }
         else
         {
            AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
            cleanup();
            return  ;
         }
      }
      AV12XMLReader.Close();
      AV9DBMS = "";
      // Maps the configured name to the returned one: oracle7 and oracle both give oracle, and any
      // other unrecognized name falls back to sqlserver.
      if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
      {
         AV9DBMS = "sqlserver";
      }
      else if ( ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 ) || ( StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 ) )
      {
         AV9DBMS = "oracle";
      }
      else if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
      {
         AV9DBMS = "mysql";
      }
      else if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
      {
         AV9DBMS = "postgresql";
      }
      else if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
      {
         AV9DBMS = "informix";
      }
      else
      {
         AV9DBMS = "sqlserver";
         cleanup();
         return  ;
      }
      cleanup();
   }

   /// <summary>
   /// Called on every exit path, including the early returns; it closes connections only when this
   /// instance owns its context, then ends through ExitApp.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Must run before executePrivate, because it creates the file and reader objects the lookup
   /// uses, both rooted at the context's physical path.
   /// </summary>
   public override void initialize( )
   {
      AV9DBMS = "";
      AV10ErrorDsc = "";
      AV11File = new GxFile( context.GetPhysicalPath( ));
      AV12XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath( ));
      AV8DataBase = "";
      context.Gx_err = 0;
   }

   private bool AV13isWebConfig ;
   private string AV9DBMS ;
   private string AV10ErrorDsc ;
   private string AV8DataBase ;
   private string aP0_DBMS ;
   private string aP1_ErrorDsc ;
   private GeneXus.XML.GXXMLReader AV12XMLReader ;
   private GxFile AV11File ;
}

/// <summary>
/// Command-line and callable procedure that applies the update; AV13TipoDorraVia decides whether
/// the table is created, and the error code and text report an unhandled exception.
/// </summary>
public class apupd186 : GeneXus.Procedure.GXProcedure
{
   /// <summary>
   /// Program entry: configuration switches are stripped from args first, and any exception
   /// escaping the run is logged and gives exit code 1.
   /// </summary>
   public static int Main( string[] args )
   {
      try
      {
         GeneXus.Configuration.Config.ParseArgs(ref args);
         return new apupd186().executeCmdLine(args);
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         System.Console.WriteLine(e.ToString());
         return 1 ;
      }
   }

   /// <summary>
   /// Only args[0] reaches the procedure: it is parsed with '.' as decimal separator and cast to
   /// short, e.g. "1" gives 1 and a missing argument gives 0. args[1] and args[2] are parsed but
   /// then overwritten, since execute treats them as outputs. The exit code comes from the runtime,
   /// not from aP1_ErrorCode.
   /// </summary>
   public int executeCmdLine(string[] args)
   {
      short aP0_TipoDorraVia;
      short aP1_ErrorCode;
      string aP2_ErrorDsc;
      if (0 < args.Length )
      {
         aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
      }
      else
      {
         aP0_TipoDorraVia = (short)(0);
      }
      if (1 < args.Length )
      {
         aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
      }
      else
      {
         aP1_ErrorCode = (short)(0);
      }
      if (2 < args.Length )
      {
         aP2_ErrorDsc = (string)(args[2]);
      }
      else
      {
         aP2_ErrorDsc = "";
      }
      execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
      return GX.GXRuntime.ExitCode;
   }

   /// <summary>
   /// Owns its context, so IsMain lets cleanup close connections; dsDefault is the Default data
   /// store that the raw SQL in S111 runs against.
   /// </summary>
   public apupd186( )
   {
      context = (IGxContext)(new GxContext( ));
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Shares the caller's context and leaves its connections open at cleanup.
   /// </summary>
   public apupd186( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Stores the mode, resets the outputs, builds the cursor provider in initialize and runs the
   /// update. aP1_ErrorCode comes back as 0 on success and 101 after a caught exception.
   /// </summary>
   public void execute( short aP0_TipoDorraVia ,
                        out short aP1_ErrorCode ,
                        out string aP2_ErrorDsc )
   {
      this.AV13TipoDorraVia = aP0_TipoDorraVia;
      this.AV10ErrorCode = 0 ;
      this.AV11ErrorDsc = "" ;
      initialize();
      executePrivate();
      aP1_ErrorCode=this.AV10ErrorCode;
      aP2_ErrorDsc=this.AV11ErrorDsc;
   }

   public string executeUdp( short aP0_TipoDorraVia ,
                             out short aP1_ErrorCode )
   {
      execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
      return AV11ErrorDsc ;
   }

   /// <summary>
   /// Queues the update on a thread-pool thread with a new self-owned instance; the outputs copied
   /// here come from this instance, not the queued one.
   /// </summary>
   public void executeSubmit( short aP0_TipoDorraVia ,
                              out short aP1_ErrorCode ,
                              out string aP2_ErrorDsc )
   {
      apupd186 objapupd186;
      objapupd186 = new apupd186();
      objapupd186.AV13TipoDorraVia = aP0_TipoDorraVia;
      objapupd186.AV10ErrorCode = 0 ;
      objapupd186.AV11ErrorDsc = "" ;
      objapupd186.context.SetSubmitInitialConfig(context);
      objapupd186.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd186);
      aP1_ErrorCode=this.AV10ErrorCode;
      aP2_ErrorDsc=this.AV11ErrorDsc;
   }

   /// <summary>
   /// Thread-pool wrapper: exceptions are logged and printed, not rethrown, so the submitter does
   /// not receive them.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((apupd186)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         System.Console.WriteLine(e.ToString());
      }
   }

   void executePrivate( )
   {
      AV10ErrorCode = 0;
      AV11ErrorDsc = "";
      try
      {
         // The lookup shares this context, so it leaves connections open, and its error text lands
         // directly in AV11ErrorDsc. A missing config file leaves AV9DBMS empty, which is not
         // "oracle", so the update still runs.
         new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
         // The whole update is skipped on Oracle; the cursors and the CREATE TABLE text use
         // bracketed identifiers and NOLOCK and TOP syntax.
         if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
         {
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // Each block sets the shared fields that S141 and S151 read: object name, description,
            // profile name and group. S141 inserts the object, and S151 grants it to the named
            // profile for each EmpRuc.
            AV24SisObjNome = "SIN LÍMITE DE DÍAS PARA GENERAR INFORME";
            AV30SisObjDescricao = "ELIMINA LÍMITE DE 31 DÍAS PARA GENERAR INFORMES";
            AV31PerNome = "MANTENIMIENTO";
            AV32SisObjGrupo = 3;
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            AV24SisObjNome = "REGISTRO DE MEDIO DE PAGO";
            AV30SisObjDescricao = "REGISTRO DE MEDIO DE PAGO";
            AV31PerNome = "Digitación";
            AV32SisObjGrupo = 5;
            S141 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // Reuses the object inserted just above and only grants it to a second profile;
            // AV30SisObjDescricao keeps its previous value, and S151 does not read it.
            AV24SisObjNome = "REGISTRO DE MEDIO DE PAGO";
            AV31PerNome = "MANTENIMIENTO";
            AV32SisObjGrupo = 5;
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
      }
      catch ( Exception ex )
      {
         // On an exception the pending work is rolled back and the error is formatted, e.g.
         // "[APUPD186] 101 - Exceptión no tratada [ <exception text> ]"; AV35Pgmname was set in
         // initialize.
         context.RollbackDataStores("pupd186",pr_default);
         AV10ErrorCode = 101;
         AV11ErrorDsc = "Exceptión no tratada";
         AV8AuxErrorDsc = ex.ToString();
         AV11ErrorDsc = "[" + StringUtil.Trim( AV35Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
      }
      // The commit runs after both success and the catch block, and cleanup commits once more
      // before closing.
      context.CommitDataStores("pupd186",pr_default);
      cleanup();
   }

   /// <summary>
   /// Runs AV12SQL as one raw command on the Default store, then clears it so a repeated call does
   /// nothing. Blank or whitespace-only text is skipped.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
      {
         cmdBuffer = " " + AV12SQL;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler)null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         AV12SQL = "";
      }
   }

   protected void S121( )
   {
      returnInSub = false;
      // Mode 2 skips the table creation; any other value, including the default 0, creates
      // TNUC019GTIN with a three-column primary key.
      if ( AV13TipoDorraVia != 2 )
      {
         AV12SQL = "CREATE TABLE [TNUC019GTIN] ( [EmpRuc]         CHAR(12)    NOT NULL,[CadIteCodigo]   DECIMAL(10)    NOT NULL,[CadIteGtinSeq]  DECIMAL(10)    NOT NULL,[CadIteGtinTipo] VARCHAR(40)    NULL,[CadIteGtinCod]  VARCHAR(100)    NULL,PRIMARY KEY ( [EmpRuc],[CadIteCodigo],[CadIteGtinSeq] ))";
         S111 ();
         if ( returnInSub )
         {
            return  ;
         }
      }
   }

   /// <summary>
   /// Empty step that only resets returnInSub.
   /// </summary>
   protected void S131( )
   {
      returnInSub = false;
   }

   /// <summary>
   /// Inserts one TNUC003 row built from AV24SisObjNome, AV30SisObjDescricao and AV32SisObjGrupo,
   /// with an empty but non-null SisObjAdcDescricao.
   /// </summary>
   protected void S141( )
   {
      returnInSub = false;
      A14SisObjNome = AV24SisObjNome;
      A13SisObjDescricao = AV30SisObjDescricao;
      A1400SisObjAdcDescricao = "";
      n1400SisObjAdcDescricao = false;
      A1401SisObjGrupo = AV32SisObjGrupo;
      n1401SisObjGrupo = false;
      /* Using cursor P01HR2 */
      pr_default.execute(0, new Object[] {A14SisObjNome, A13SisObjDescricao, n1400SisObjAdcDescricao, A1400SisObjAdcDescricao, n1401SisObjGrupo, A1401SisObjGrupo});
      pr_default.close(0);
      // Flags TNUC003 as changed in the data store's smart cache.
      dsDefault.SmartCacheProvider.SetUpdated("TNUC003") ;
      // A status of 1 from the insert is recorded in Gx_err and Gx_emsg; execution continues to
      // S151 either way.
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
   /// Loops over every EmpRuc in TNUC007RUT, in EmpRuc order, until status 101 ends the cursor. For
   /// each one, S163 looks up the profile, and S173 inserts the grant only when a code was found.
   /// </summary>
   protected void S151( )
   {
      returnInSub = false;
      /* Using cursor P01HR3 */
      pr_default.execute(1);
      while ( (pr_default.getStatus(1) != 101) )
      {
         A156EmpRuc = P01HR3_A156EmpRuc[0];
         AV29EmpRuc = A156EmpRuc;
         // Reset for each row so a code from the previous EmpRuc is never reused; a 0 after S163
         // means no matching profile.
         AV28PerCodigo = 0;
         S163 ();
         if ( returnInSub )
         {
            pr_default.close(1);
            returnInSub = true;
            return  ;
         }
         if ( ! ( 0 == AV28PerCodigo ) )
         {
            S173 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               returnInSub = true;
               return  ;
            }
         }
         pr_default.readNext(1);
      }
      pr_default.close(1);
   }

   /// <summary>
   /// Finds at most one TNUC005 profile for AV29EmpRuc whose name equals AV31PerNome ignoring case,
   /// e.g. "Mantenimiento" matches "MANTENIMIENTO". AV28PerCodigo is left untouched when none
   /// exists.
   /// </summary>
   protected void S163( )
   {
      returnInSub = false;
      /* Using cursor P01HR4 */
      pr_default.execute(2, new Object[] {AV29EmpRuc, AV31PerNome});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A9PerNome = P01HR4_A9PerNome[0];
         A156EmpRuc = P01HR4_A156EmpRuc[0];
         A8PerCodigo = P01HR4_A8PerCodigo[0];
         AV28PerCodigo = A8PerCodigo;
         // Only the first row is needed, so the loop exits after it.
         break;
      }
      pr_default.close(2);
   }

   /// <summary>
   /// Inserts a TNUC006 row granting AV24SisObjNome to the found profile, with all four permission
   /// flags set to 1.
   /// </summary>
   protected void S173( )
   {
      returnInSub = false;
      A156EmpRuc = AV29EmpRuc;
      A14SisObjNome = AV24SisObjNome;
      A8PerCodigo = AV28PerCodigo;
      A7PerAlterar = 1;
      A11PerExcluir = 1;
      A10PerConsultar = 1;
      A12PerIncluir = 1;
      /* Using cursor P01HR5 */
      pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
      pr_default.close(3);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC006") ;
      if ( (pr_default.getStatus(3) == 1) )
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
   /// Commits pending work before closing; it is reached both from the early returns in
   /// executePrivate and after that method's own commit.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("pupd186",pr_default);
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Builds the cursor provider. The one-element arrays passed for each cursor are the buffers
   /// getResults fills, so P01HR3_A156EmpRuc and the P01HR4 arrays hold the current row after each
   /// execute or readNext. Cursors 0 and 3 are inserts and take no buffers.
   /// </summary>
   public override void initialize( )
   {
      AV11ErrorDsc = "";
      AV9DBMS = "";
      AV24SisObjNome = "";
      AV30SisObjDescricao = "";
      AV31PerNome = "";
      AV8AuxErrorDsc = "";
      AV35Pgmname = "";
      AV12SQL = "";
      cmdBuffer = "";
      A14SisObjNome = "";
      A13SisObjDescricao = "";
      A1400SisObjAdcDescricao = "";
      Gx_emsg = "";
      scmdbuf = "";
      P01HR3_A156EmpRuc = new string[] {""} ;
      A156EmpRuc = "";
      AV29EmpRuc = "";
      P01HR4_A9PerNome = new string[] {""} ;
      P01HR4_A156EmpRuc = new string[] {""} ;
      P01HR4_A8PerCodigo = new long[1] ;
      A9PerNome = "";
      pr_default = new DataStoreProvider(context, new apupd186__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            P01HR3_A156EmpRuc
            }
            , new Object[] {
            P01HR4_A9PerNome, P01HR4_A156EmpRuc, P01HR4_A8PerCodigo
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      AV35Pgmname = "APUPD186" ;
      AV35Pgmname = "APUPD186" ;
      context.Gx_err = 0;
   }

   private short AV13TipoDorraVia ;
   private short AV10ErrorCode ;
   private short AV32SisObjGrupo ;
   private short A1401SisObjGrupo ;
   private short A7PerAlterar ;
   private short A11PerExcluir ;
   private short A10PerConsultar ;
   private short A12PerIncluir ;
   private int GX_INS3 ;
   private int GX_INS119 ;
   private long AV28PerCodigo ;
   private long A8PerCodigo ;
   private string AV35Pgmname ;
   private string cmdBuffer ;
   private string Gx_emsg ;
   private string scmdbuf ;
   private string A156EmpRuc ;
   private string AV29EmpRuc ;
   private bool returnInSub ;
   private bool n1400SisObjAdcDescricao ;
   private bool n1401SisObjGrupo ;
   private string AV12SQL ;
   private string AV11ErrorDsc ;
   private string AV9DBMS ;
   private string AV24SisObjNome ;
   private string AV30SisObjDescricao ;
   private string AV31PerNome ;
   private string AV8AuxErrorDsc ;
   private string A14SisObjNome ;
   private string A13SisObjDescricao ;
   private string A1400SisObjAdcDescricao ;
   private string A9PerNome ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private GeneXus.Data.ADO.GxCommand RGZ ;
   private string[] P01HR3_A156EmpRuc ;
   private string[] P01HR4_A9PerNome ;
   private string[] P01HR4_A156EmpRuc ;
   private long[] P01HR4_A8PerCodigo ;
   private short aP1_ErrorCode ;
   private string aP2_ErrorDsc ;
}

/// <summary>
/// Cursor definitions for apupd186; the array order here fixes the index used in each pr_default
/// call.
/// </summary>
public class apupd186__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Update cursors serve the two inserts and for-each cursors the two selects; their positions
   /// must stay aligned with execute(0) to execute(3) in apupd186.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new UpdateCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new UpdateCursor(def[3])
      };
   }

   /// <summary>
   /// Static, so the definitions are built once on first use and shared by all instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP01HR2;
          // Each Nullable parameter is preceded in the value array by its null flag, which is why
          // S141 passes six values for these four parameters.
          prmP01HR2 = new Object[] {
          new ParDef("@SisObjNome",GXType.VarChar,100,0) ,
          new ParDef("@SisObjDescricao",GXType.VarChar,200,0) ,
          new ParDef("@SisObjAdcDescricao",GXType.VarChar,200,0){Nullable=true} ,
          new ParDef("@SisObjGrupo",GXType.Int16,2,0){Nullable=true}
          } ;
         Object[] prmP01HR3;
          prmP01HR3 = new Object[] {
          } ;
         Object[] prmP01HR4;
          prmP01HR4 = new Object[] {
          new ParDef("@AV29EmpRuc",GXType.Char,12,0) ,
          new ParDef("@AV31PerNome",GXType.VarChar,120,0)
          } ;
         Object[] prmP01HR5;
          // Values must arrive in this order, and S173 passes PerIncluir before PerExcluir to
          // match it.
          prmP01HR5 = new Object[] {
          new ParDef("@EmpRuc",GXType.Char,12,0) ,
          new ParDef("@SisObjNome",GXType.VarChar,100,0) ,
          new ParDef("@PerCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PerAlterar",GXType.Int16,1,0) ,
          new ParDef("@PerIncluir",GXType.Int16,1,0) ,
          new ParDef("@PerExcluir",GXType.Int16,1,0) ,
          new ParDef("@PerConsultar",GXType.Int16,1,0)
          } ;
         def= new CursorDef[] {
             new CursorDef("P01HR2", "INSERT INTO [TNUC003]([SisObjNome], [SisObjDescricao], [SisObjAdcDescricao], [SisObjGrupo]) VALUES(@SisObjNome, @SisObjDescricao, @SisObjAdcDescricao, @SisObjGrupo)", GxErrorMask.GX_NOMASK,prmP01HR2)
             ,new CursorDef("P01HR3", "SELECT [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HR3,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P01HR4", "SELECT TOP 1 [PerNome], [EmpRuc], [PerCodigo] FROM [TNUC005] WITH (NOLOCK) WHERE ([EmpRuc] = @AV29EmpRuc) AND (UPPER([PerNome]) = UPPER(@AV31PerNome)) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HR4,1, GxCacheFrequency.OFF,false,true )
             ,new CursorDef("P01HR5", "INSERT INTO [TNUC006]([EmpRuc], [SisObjNome], [PerCodigo], [PerAlterar], [PerIncluir], [PerExcluir], [PerConsultar]) VALUES(@EmpRuc, @SisObjNome, @PerCodigo, @PerAlterar, @PerIncluir, @PerExcluir, @PerConsultar)", GxErrorMask.GX_NOMASK,prmP01HR5)
          };
      }
   }

   /// <summary>
   /// Copies the current row into the buffers registered in initialize: cursor 1 gives EmpRuc as 12
   /// characters, and cursor 2 gives PerNome, EmpRuc and PerCodigo. The insert cursors return no
   /// rows and have no case here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 12);
               return;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 12);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
      }
   }

}
}
