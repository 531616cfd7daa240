/*
 * Applies a one-off set of database changes through the Default data store and reports the outcome
 * as an error code and description. The work runs in executePrivate in a fixed order. On any DBMS
 * other than "oracle" it first creates and alters tables with raw SQL strings run by S111. It then
 * rewrites currency rows from a built-in list and inserts two scheduled tasks and two service
 * entries. Next it runs a second update routine and marks one print-format row. One commit closes
 * the run; any exception rolls everything back and builds a formatted error text.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
public class apupd152 : GXProcedure
{
   /// <summary>
   /// Command-line entry point: lets the configuration layer consume its own arguments first, then
   /// runs the procedure. An exception that escapes is logged to the event log, printed, and turned
   /// into exit code 1.
   /// </summary>
   public static int Main( string[] args )
   {
      try
      {
         GeneXus.Configuration.Config.ParseArgs(ref args);
         return new apupd152().executeCmdLine(args);
      }
      catch (Exception ex)
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
         Console.WriteLine(ex.ToString());
         return 1;
      }
   }

   /// <summary>
   /// Only args[0] changes the run. The values parsed from positions 1 and 2 go into variables
   /// passed as out parameters, which execute overwrites before they are read. A missing first
   /// argument means type 0, which does not skip the table creation in S121.
   /// </summary>
   public int executeCmdLine( string[] args )
   {
      short aP0_TipoDorraVia;
      short aP1_ErrorCode;
      string aP2_ErrorDsc;
      if ( 0 < args.Length )
      {
         aP0_TipoDorraVia = (short)(NumberUtil.Val( (string)(args[0]), "."));
      }
      else
      {
         aP0_TipoDorraVia = 0;
      }
      if ( 1 < args.Length )
      {
         aP1_ErrorCode = (short)(NumberUtil.Val( (string)(args[1]), "."));
      }
      else
      {
         aP1_ErrorCode = 0;
      }
      if ( 2 < args.Length )
      {
         aP2_ErrorDsc = (string)(args[2]);
      }
      else
      {
         aP2_ErrorDsc = "";
      }
      this.execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc );
      // The process exit code comes from the runtime's ExitCode, not from the error code the
      // procedure produced.
      return GX.GXRuntime.ExitCode ;
   }

   /// <summary>
   /// Standalone constructor: builds a private context and loads the data stores. IsMain is true,
   /// so cleanup also closes the database connections.
   /// </summary>
   public apupd152( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Constructor for calls from another program: it shares the caller's context and its open data
   /// stores. IsMain is false, so cleanup leaves the caller's connections open.
   /// </summary>
   public apupd152( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous call. It stores the type, clears both outputs, calls initialize (which must come
   /// before executePrivate, because it creates pr_default and the cursor buffers), runs the work,
   /// then copies the final code and description back.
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

   /// <summary>
   /// Variant that returns the description as its value and the code through the single out
   /// parameter; the extra description output of execute lands in a field.
   /// </summary>
   public string executeUdp( short aP0_TipoDorraVia ,
                             out short aP1_ErrorCode )
   {
      execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
      return AV11ErrorDsc ;
   }

   /// <summary>
   /// Asynchronous call. A separate instance gets its own context seeded from this one and is
   /// initialized here, then queued on the thread pool with the current culture carried over. The
   /// method returns without waiting for that instance to run.
   /// </summary>
   public void executeSubmit( short aP0_TipoDorraVia ,
                              out short aP1_ErrorCode ,
                              out string aP2_ErrorDsc )
   {
      apupd152 objapupd152;
      objapupd152 = new apupd152();
      objapupd152.AV13TipoDorraVia = aP0_TipoDorraVia;
      objapupd152.AV10ErrorCode = 0 ;
      objapupd152.AV11ErrorDsc = "" ;
      objapupd152.context.SetSubmitInitialConfig(context);
      objapupd152.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd152);
      aP1_ErrorCode=this.AV10ErrorCode;
      aP2_ErrorDsc=this.AV11ErrorDsc;
   }

   /// <summary>
   /// Thread-pool callback. It catches and logs every exception, because nothing on the worker
   /// thread could otherwise observe a failure.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((apupd152)stateInfo).executePrivate();
      }
      catch ( Exception ex )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
         System.Console.WriteLine(ex.ToString());
      }
   }

   /// <summary>
   /// Runs every step in sequence inside one transaction. Each step is followed by a returnInSub
   /// check that ends the run through cleanup, which commits the work done so far. S171 runs before
   /// S161. S161 overwrites both outputs with the result of the reorganization program, so a run
   /// without exceptions reports that program's code and description.
   /// </summary>
   private void executePrivate( )
   {
      AV10ErrorCode = 0 ;
      AV11ErrorDsc = "" ;
      try
      {
         // pnuc089 returns the DBMS name and also writes the error description, which the later
         // steps may replace.
         new GeneXus.Programs.pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
         // The SQL in S121 and S131 uses bracketed identifiers and varchar(MAX). For that reason
         // both steps run only when the DBMS name is anything other than "oracle".
         if ( ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 ) )
         {
            /* Execute user subroutine: 'CARGARCONFIGURACIONEXTENCIONES' */
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            /* Execute user subroutine: 'AGREGARCIERRE' */
            S131 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         /* Execute user subroutine: 'AGREGARDATOSEXTENSIONES' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CARGARDATOSMONEDABCU' */
         S171 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CARGARDATOSEXTSCFE' */
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CARGARTAREASURLDATE' */
         S181 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'FORMATODEIMPRESION' */
         S201 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The commit happens only after all steps succeed. A failure in any step lands in the
         // catch, so none of the step changes that have not yet been committed persist.
         context.CommitDataStores("pupd152",pr_default);
      }
      catch ( Exception e )
      {
         // On failure the changes are rolled back and the error code is fixed at 101. pcfe025
         // supplies the standard text for that code. The exception text is kept apart so it can be
         // appended.
         context.RollbackDataStores("pupd152",pr_default);
         AV10ErrorCode = 101;
         GXt_char1 = AV11ErrorDsc;
         new GeneXus.Programs.pcfe025(context ).execute(  AV10ErrorCode,  0, out  GXt_char1) ;
         AV11ErrorDsc = GXt_char1;
         AV8AuxErrorDsc = e.ToString();
         // For code 101 the result reads "[APUPD152] 101 - <text from pcfe025> [ <exception text>
         // ]". Str with length 3 and 0 decimals formats the code, and Trim removes the padding.
         AV11ErrorDsc = "[" + StringUtil.Trim( AV40Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
      }
      // cleanup runs on the failure path as well. Its commit comes after the rollback, so it only
      // persists anything done after that point.
      this.cleanup();
   }

   /// <summary>
   /// Executes whatever statement is in AV12SQL as a direct command, then drops the command object.
   /// A value that is blank after trimming trailing spaces runs nothing. AV12SQL is cleared after
   /// execution, so a repeated call without new SQL does nothing.
   /// </summary>
   protected void S111( )
   {
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
      {
         cmdBuffer=" "+AV12SQL;
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         // The error mask combines GX_NOMASK and GX_MASKLOOPLOCK, and the statement runs on the
         // Default data store's connection inside the current transaction.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         AV12SQL = "";
      }
   }

   /// <summary>
   /// Creates the extension-activation table, with a composite key on sequence and key text, and
   /// the password-history table, keyed by user and sequence. Type 2 skips both. Every other value,
   /// including the default 0, creates them.
   /// </summary>
   protected void S121( )
   {
      /* 'CARGARCONFIGURACIONEXTENCIONES' Routine */
      if ( ( AV13TipoDorraVia != 2 ) )
      {
         // Each statement is loaded into AV12SQL and then run by S111; a returnInSub check follows
         // every call.
         AV12SQL = "CREATE TABLE [ExtensionesActivaciones] ([ExtSeq] decimal( 10) NOT NULL , [ExtEntChave] varchar(200) NOT NULL , [ExtEntEstado] char(1) NOT NULL , [ExtEntParametros] varchar(MAX) NULL , PRIMARY KEY([ExtSeq], [ExtEntChave]))";
         S111 ();
         if (returnInSub) return;
         AV12SQL = "CREATE TABLE [TNUC002Historico] ([UsrCodigo] DECIMAL(10) NOT NULL, [UsrHistSeq] DECIMAL(18) NOT NULL, [UsrHistSenha] VARCHAR(250) NOT NULL, [UsrHistData] DATETIME NULL, PRIMARY KEY ([UsrCodigo],[UsrHistSeq]))";
         S111 ();
         if (returnInSub) return;
      }
   }

   /// <summary>
   /// Adds the listed columns to four existing tables. No check is made for columns that already
   /// exist.
   /// </summary>
   protected void S131( )
   {
      /* 'AGREGARCIERRE' Routine */
      AV12SQL = "ALTER TABLE [TCFE003] ADD [MdaBCUFecha] DATETIME    NULL, [MdaBCUArbitraje] DECIMAL(17,6)    NULL, [MdaBCUCotCompra] DECIMAL(17,6)    NULL, [MdaBCUCotVenta] DECIMAL(17,6)    NULL, [MdaBCUEmisor] VARCHAR(20)    NULL, [MdaBCUGrupo] SMALLINT    NULL, [MdaBCUDesc] VARCHAR(20)    NULL, [MdaBCUCod] SMALLINT    NULL, [MdaBCUBuscar] VARCHAR(1)    NOT NULL CONSTRAINT MdaBCUBuscarTCFE003_DEFAULT DEFAULT 'N' ALTER TABLE [TCFE003] DROP CONSTRAINT MdaBCUBuscarTCFE003_DEFAULT ";
      S111 ();
      if (returnInSub) return;
      AV12SQL = "ALTER TABLE [TENT001] ADD [EntEmailObjectKey] varchar(200) NULL , [EntEmailFchHorRecep] datetime NULL , [EntEmailTitulo] varchar(200) NULL , [EntEmailDestCorreo] varchar(100) NULL , [EntEmailRemIP] varchar(50) NULL , [EntEmailRemNombre] varchar(200) NULL , [EntEmailRemCorreo] varchar(100) NULL";
      S111 ();
      if (returnInSub) return;
      AV12SQL = "ALTER TABLE [Extensiones] ADD [ExtParametros] varchar(MAX) NULL";
      S111 ();
      if (returnInSub) return;
      AV12SQL = "ALTER TABLE [TCFE001] ADD [CFEXMLOrigem] SMALLINT NULL";
      S111 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Builds the currency list in S151 and applies each entry to the database through cursor 0. The
   /// collection is indexed from 1 to Count, so an empty list runs no statements.
   /// </summary>
   protected void S141( )
   {
      /* 'AGREGARDATOSEXTENSIONES' Routine */
      /* Execute user subroutine: 'DADOSEXTENSIONES' */
      S151 ();
      if (returnInSub) return;
      AV41GXV1 = 1;
      while ( AV41GXV1 <= AV16SDTMoeda.Count )
      {
         AV17SDTMoeda_Item = ((SdtSDTMoeda_Item)AV16SDTMoeda.Item(AV41GXV1));
         // Parameters follow the cursor's fixed order: null flag and value for group, description
         // and BCU code, then the search flag, and the currency code last. The null flags are left
         // at false, so each value is sent as given.
         pr_default.execute(0, new Object[] {n2047MdaBCUGrupo, AV17SDTMoeda_Item.gxTpr_Mdabcugrupo, n2046MdaBCUDesc, AV17SDTMoeda_Item.gxTpr_Mdabcudesc, n2045MdaBCUCod, AV17SDTMoeda_Item.gxTpr_Mdabcucod, AV17SDTMoeda_Item.gxTpr_Mdabcubuscar, AV17SDTMoeda_Item.gxTpr_Mdacodigo});
         pr_default.close(0);
         // Marks TCFE003 as changed in the smart cache after each statement, so cached reads of
         // that table are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("TCFE003");
         AV41GXV1 = (int)(AV41GXV1+1);
      }
   }

   /// <summary>
   /// Replaces AV16SDTMoeda with a fresh collection of 31 entries, each created as a new item. The
   /// first five (ARS, BRL, USD, UYI, UYR) have search flag "S" and group 2. The other 26 have
   /// search flag "N" and group 1, with BCU codes rising from 105 to 6200.
   /// </summary>
   protected void S151( )
   {
      /* 'DADOSEXTENSIONES' Routine */
      AV16SDTMoeda = new GXBaseCollection<SdtSDTMoeda_Item>( context, "Item", "");
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "ARS";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "S";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(501);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "PESO ARG.BILLETE";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(2);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "BRL";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "S";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(1001);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "REAL BILLETE";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(2);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "USD";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "S";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(2225);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "DLS. USA BILLETE";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(2);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "UYI";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "S";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(9800);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "UNIDAD INDEXADA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(2);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "UYR";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "S";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(9900);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "UNIDAD REAJUSTAB";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(2);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      // From here on every entry uses search flag "N" and group 1.
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "AUD";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(105);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "DOL. AUSTRALIANO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "EUR";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(1111);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "EURO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "CLP";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(1300);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "PESO CHILENO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "NZD";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(1490);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "DOL. NEOZELANDES";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "ZAR";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(1620);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "RAND SUDAFRICANO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "DKK";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(1800);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "CORONA DANESA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "CAD";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(2309);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "DOLAR CANADIENSE";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "GBP";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(2700);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "LIBRA ESTERLINA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "JPY";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(3600);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "YEN";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "PEN";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4000);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "NVO.SOL PERUANO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "CNY";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4150);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "YUAN RENMIMBI";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "MXN";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4200);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "PESO MEXICANO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "HUF";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4300);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "FORINT HUNGARO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "TRY";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4400);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "LIRA TURCA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "NOK";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4600);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "CORONA NORUEGA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "PYG";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4800);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "GUARANI";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "ISK";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(4900);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "CORONA ISLANDESA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "HKD";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5100);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "DOLAR HONG KONG";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "KRW";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5300);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "WON";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "RUB";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5400);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "RUBLO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "COP";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5500);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "PESO COLOMBIANO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "MYR";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5600);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "RINGGIT MALAYO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "INR";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5700);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "RUPIA INDIA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "SEK";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5800);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "CORONA SUECA";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "CHF";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(5900);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "FRANCO SUIZO";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      AV17SDTMoeda_Item.gxTpr_Mdacodigo = "VEF";
      AV17SDTMoeda_Item.gxTpr_Mdabcubuscar = "N";
      AV17SDTMoeda_Item.gxTpr_Mdabcucod = (short)(6200);
      AV17SDTMoeda_Item.gxTpr_Mdabcudesc = "BOLIVAR";
      AV17SDTMoeda_Item.gxTpr_Mdabcugrupo = (short)(1);
      AV16SDTMoeda.Add(AV17SDTMoeda_Item, 0);
   }

   /// <summary>
   /// Runs the reorganization program, whose code and description replace the current outputs. A
   /// later step that throws still replaces them again in the catch.
   /// </summary>
   protected void S161( )
   {
      /* 'CARGARDATOSEXTSCFE' Routine */
      new GeneXus.Programs.extensoes.reorg_1_56_0_0(context ).execute( out  AV10ErrorCode, out  AV11ErrorDsc) ;
   }

   /// <summary>
   /// Inserts two TNUC022 task rows through cursors 1 and 2, with fixed type, active flag "A",
   /// interval and execution type, and company code 0.
   /// </summary>
   protected void S171( )
   {
      /* 'CARGARDATOSMONEDABCU' Routine */
      AV26DateTime = DateTimeUtil.Now( context);
      // The first start time is now plus 3600 seconds. The second adds another 86400 seconds to
      // that time, then keeps only its date and sets the time to 03:00:00. Starting at 02:30 on
      // day D gives 03:30 on D, then 03:30 on D+1, then 03:00 on D+1. Starting at 23:30 on D gives
      // 00:30 on D+1, then 03:00 on D+2.
      AV26DateTime = DateTimeUtil.TAdd(AV26DateTime, 3600*(1));
      AV37TarHra03 = DateTimeUtil.TAdd(AV26DateTime, 86400);
      AV37TarHra03 = context.localUtil.YMDHMSToT( (short)(Math.Round(DateTimeUtil.Year( AV37TarHra03), 0, MidpointRounding.ToEven)), (short)(Math.Round(DateTimeUtil.Month( AV37TarHra03), 0, MidpointRounding.ToEven)), (short)(Math.Round(DateTimeUtil.Day( AV37TarHra03), 0, MidpointRounding.ToEven)), (short)(3), (short)(0), (short)(0));
      /*
         INSERT RECORD ON TABLE TNUC022

      */
      A859TarEmpCodigo = 0;
      // Type 27 repeats with interval 60 from the first start time, using execution type 1. The
      // three count fields are stored as 0 with their null flags cleared, so they are written as
      // zero rather than null.
      A860TarTipo = 27;
      A861TarAtiva = "A";
      A862TarIntervalo = 60;
      A868TarIniciarEm = AV26DateTime;
      A1357TarTipExecucao = 1;
      A1566TarConfQtdIntentos = 0;
      n1566TarConfQtdIntentos = false;
      A1543TarQtdExecucao = 0;
      n1543TarQtdExecucao = false;
      A1544TarQtdLote = 0;
      n1544TarQtdLote = false;
      pr_default.execute(1, new Object[] {A859TarEmpCodigo, A860TarTipo, A861TarAtiva, A862TarIntervalo, A868TarIniciarEm, A1357TarTipExecucao, n1543TarQtdExecucao, A1543TarQtdExecucao, n1544TarQtdLote, A1544TarQtdLote, n1566TarConfQtdIntentos, A1566TarConfQtdIntentos});
      pr_default.close(1);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
      // Status 1 from the insert sets Gx_err and the no-update message; any other status clears
      // them. These values do not feed into the procedure's error code, and the second insert
      // overwrites whatever the first set.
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
      /*
         INSERT RECORD ON TABLE TNUC022

      */
      A859TarEmpCodigo = 0;
      // Type 28 uses interval 1440, which is 24 times the interval of type 27. It starts at the
      // 03:00 time computed above and uses execution type 2.
      A860TarTipo = 28;
      A861TarAtiva = "A";
      A862TarIntervalo = 1440;
      A868TarIniciarEm = AV37TarHra03;
      A1357TarTipExecucao = 2;
      A1566TarConfQtdIntentos = 0;
      n1566TarConfQtdIntentos = false;
      A1543TarQtdExecucao = 0;
      n1543TarQtdExecucao = false;
      A1544TarQtdLote = 0;
      n1544TarQtdLote = false;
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
   }

   /// <summary>
   /// Registers TNUC011 entries 26 and 27, which differ only in description and URL base. pnuc111
   /// builds the full address from protocol, server, port and base before each insert.
   /// </summary>
   protected void S181( )
   {
      /* 'CARGARTAREASURLDATE' Routine */
      AV28WsvCodigo = 26;
      AV29WsvDescricao = "BCU Cotización";
      AV31WsvAmbiente = 3;
      AV32WsvProtocolo = 1;
      AV33WsvServidor = "cotizaciones.bcu.gub.uy";
      AV34WsvURLBase = "wscotizaciones/servlet/awsbcucotizaciones";
      AV35WsvPorta = 443;
      AV36WsvTipo = 8;
      AV30WsvWebProtocol = 2;
      // GXt_char1 is the staging variable for pnuc111's out parameter. Its starting value is
      // replaced, and the built address then goes into AV27WsvDireccion, which S191 stores.
      GXt_char1 = AV27WsvDireccion;
      new GeneXus.Programs.pnuc111(context ).execute(  AV32WsvProtocolo,  AV33WsvServidor,  AV35WsvPorta,  AV34WsvURLBase, out  GXt_char1) ;
      AV27WsvDireccion = GXt_char1;
      /* Execute user subroutine: 'INSERTTNUC011' */
      S191 ();
      if (returnInSub) return;
      // Every field is assigned again before the second insert. S191 reads all of them, so entry
      // 27 never relies on values left over from entry 26.
      AV28WsvCodigo = 27;
      AV29WsvDescricao = "BCU Ultimo Cierre";
      AV31WsvAmbiente = 3;
      AV32WsvProtocolo = 1;
      AV33WsvServidor = "cotizaciones.bcu.gub.uy";
      AV34WsvURLBase = "wscotizaciones/servlet/awsultimocierre";
      AV35WsvPorta = 443;
      AV36WsvTipo = 8;
      AV30WsvWebProtocol = 2;
      GXt_char1 = AV27WsvDireccion;
      new GeneXus.Programs.pnuc111(context ).execute(  AV32WsvProtocolo,  AV33WsvServidor,  AV35WsvPorta,  AV34WsvURLBase, out  GXt_char1) ;
      AV27WsvDireccion = GXt_char1;
      /* Execute user subroutine: 'INSERTTNUC011' */
      S191 ();
      if (returnInSub) return;
   }

   /// <summary>
   /// Copies the AV values prepared by the caller into the table fields and inserts one TNUC011 row
   /// through cursor 3. It must run only after all AV values, including the address, have been set.
   /// </summary>
   protected void S191( )
   {
      /* 'INSERTTNUC011' Routine */
      /*
         INSERT RECORD ON TABLE TNUC011

      */
      A214WsvCodigo = AV28WsvCodigo;
      A268WsvDescricao = AV29WsvDescricao;
      A215WsvAmbiente = AV31WsvAmbiente;
      A216WsvProtocolo = AV32WsvProtocolo;
      A217WsvServidor = AV33WsvServidor;
      A218WsvURLBase = AV34WsvURLBase;
      A219WsvPorta = AV35WsvPorta;
      // Port, type, address and web protocol are nullable columns. Clearing their null flags makes
      // the insert store the given values.
      n219WsvPorta = false;
      A872WsvTipo = AV36WsvTipo;
      n872WsvTipo = false;
      A1000WsvDireccion = AV27WsvDireccion;
      n1000WsvDireccion = false;
      A2025WsvWebProtocol = AV30WsvWebProtocol;
      n2025WsvWebProtocol = false;
      // The parameter order follows the cursor definition, not the assignment order above: code,
      // environment, protocol, server and URL base come first, and the description appears after
      // the port.
      pr_default.execute(3, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion, n2025WsvWebProtocol, A2025WsvWebProtocol});
      pr_default.close(3);
      dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
      // Status 1 means the insert did not go through. That sets Gx_err and the message but does
      // not stop the run or change the procedure's output code.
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
   }

   /// <summary>
   /// Reads rows through cursor 4, whose fetched values arrive in the one-slot P01B96 arrays. It
   /// sets the print-format flag to "S" on the first row only and writes it back through cursor 5,
   /// keyed by ParCodigo.
   /// </summary>
   protected void S201( )
   {
      /* 'FORMATODEIMPRESION' Routine */
      /* Using cursor P01B96 */
      pr_default.execute(4);
      // Status 101 ends the loop. With no rows the body never runs and nothing is updated. The
      // break after the first update means only one row is ever changed.
      while ( (pr_default.getStatus(4) != 101) )
      {
         A2003ParFormatoV21 = P01B96_A2003ParFormatoV21[0];
         A224ParCodigo = P01B96_A224ParCodigo[0];
         A2003ParFormatoV21 = "S";
         pr_default.execute(5, new Object[] {A2003ParFormatoV21, A224ParCodigo});
         pr_default.close(5);
         // The cache entry marked as changed here is GALRORIO, not the table name used by the
         // cursors.
         dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
         break;
      }
      pr_default.close(4);
   }

   /// <summary>
   /// Ends every run, on success, on failure and after any returnInSub exit. It commits, closes
   /// cursors, and closes connections only for a standalone instance, so a context shared with a
   /// caller stays open.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("pupd152",pr_default);
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      base.exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Resets all working fields and builds pr_default with one buffer slot per cursor, seven in
   /// all. Only cursor 4 has output arrays, the P01B96 pair it fills on each fetch. The program
   /// name set here is the prefix used in the error text.
   /// </summary>
   public override void initialize( )
   {
      AV9DBMS = "";
      AV8AuxErrorDsc = "";
      AV40Pgmname = "";
      AV12SQL = "";
      cmdBuffer = "";
      AV16SDTMoeda = new GXBaseCollection<SdtSDTMoeda_Item>( context, "Item", "");
      AV17SDTMoeda_Item = new SdtSDTMoeda_Item(context);
      A2046MdaBCUDesc = "";
      A2044MdaBCUBuscar = "";
      AV26DateTime = (DateTime)(DateTime.MinValue);
      AV37TarHra03 = (DateTime)(DateTime.MinValue);
      A861TarAtiva = "";
      A868TarIniciarEm = (DateTime)(DateTime.MinValue);
      Gx_emsg = "";
      AV29WsvDescricao = "";
      AV33WsvServidor = "";
      AV34WsvURLBase = "";
      AV27WsvDireccion = "";
      GXt_char1 = "";
      A268WsvDescricao = "";
      A217WsvServidor = "";
      A218WsvURLBase = "";
      A1000WsvDireccion = "";
      scmdbuf = "";
      P01B96_A2003ParFormatoV21 = new string[] {""} ;
      P01B96_A224ParCodigo = new long[1] ;
      A2003ParFormatoV21 = "";
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd152__default(),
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
            P01B96_A2003ParFormatoV21, P01B96_A224ParCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      AV40Pgmname = "APUPD152";
      /* GeneXus formulas. */
      AV40Pgmname = "APUPD152";
      context.Gx_err = 0;
   }

   /// <summary>
   /// Run type taken from the caller: the value 2 skips table creation in S121, and every other
   /// value lets it run.
   /// </summary>
   private short AV13TipoDorraVia ;
   private short AV10ErrorCode ;
   private short A2047MdaBCUGrupo ;
   private short A2045MdaBCUCod ;
   private short A860TarTipo ;
   private short A1357TarTipExecucao ;
   private short A1544TarQtdLote ;
   private short AV31WsvAmbiente ;
   private short AV32WsvProtocolo ;
   private short AV36WsvTipo ;
   private short AV30WsvWebProtocol ;
   private short A215WsvAmbiente ;
   private short A216WsvProtocolo ;
   private short A872WsvTipo ;
   private short A2025WsvWebProtocol ;
   private int AV41GXV1 ;
   private int GX_INS99 ;
   private int AV35WsvPorta ;
   private int GX_INS37 ;
   private int A219WsvPorta ;
   private long A859TarEmpCodigo ;
   private long A862TarIntervalo ;
   private long A1566TarConfQtdIntentos ;
   private long A1543TarQtdExecucao ;
   private long AV28WsvCodigo ;
   private long A214WsvCodigo ;
   private long A224ParCodigo ;
   private string AV40Pgmname ;
   private string cmdBuffer ;
   private string Gx_emsg ;
   private string GXt_char1 ;
   private string scmdbuf ;
   private DateTime AV26DateTime ;
   private DateTime AV37TarHra03 ;
   private DateTime A868TarIniciarEm ;
   /// <summary>
   /// Checked after every step to end the run early through cleanup; nothing shown here sets it to
   /// true.
   /// </summary>
   private bool returnInSub ;
   private bool n2047MdaBCUGrupo ;
   private bool n2046MdaBCUDesc ;
   private bool n2045MdaBCUCod ;
   private bool n1566TarConfQtdIntentos ;
   private bool n1543TarQtdExecucao ;
   private bool n1544TarQtdLote ;
   private bool n219WsvPorta ;
   private bool n872WsvTipo ;
   private bool n1000WsvDireccion ;
   private bool n2025WsvWebProtocol ;
   /// <summary>
   /// Pending raw SQL for S111. It is empty between statements because S111 clears it after each
   /// run.
   /// </summary>
   private string AV12SQL ;
   private string AV11ErrorDsc ;
   private string AV9DBMS ;
   private string AV8AuxErrorDsc ;
   private string A2046MdaBCUDesc ;
   private string A2044MdaBCUBuscar ;
   private string A861TarAtiva ;
   private string AV29WsvDescricao ;
   private string AV33WsvServidor ;
   private string AV34WsvURLBase ;
   private string AV27WsvDireccion ;
   private string A268WsvDescricao ;
   private string A217WsvServidor ;
   private string A218WsvURLBase ;
   private string A1000WsvDireccion ;
   private string A2003ParFormatoV21 ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   private GeneXus.Data.ADO.GxCommand RGZ ;
   /// <summary>
   /// Fetch buffers bound to cursor 4 in initialize. Each holds a single value, read at index 0
   /// after every fetch.
   /// </summary>
   private string[] P01B96_A2003ParFormatoV21 ;
   private long[] P01B96_A224ParCodigo ;
   private short aP1_ErrorCode ;
   private string aP2_ErrorDsc ;
   /// <summary>
   /// Currency list filled by S151 and applied entry by entry in S141; AV17SDTMoeda_Item serves as
   /// both the item being built and the loop variable.
   /// </summary>
   private GXBaseCollection<SdtSDTMoeda_Item> AV16SDTMoeda ;
   private SdtSDTMoeda_Item AV17SDTMoeda_Item ;
}

}
