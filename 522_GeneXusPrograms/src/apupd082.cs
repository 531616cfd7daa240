/*
 * Runs a one-off upgrade of the Default data store and reports any failure as text. executePrivate
 * puts each DDL or DML statement in AV50SQL and passes it to S11299, which runs it and then clears
 * it. Between these statements, cursor loops recompute the available-number counts on CAE ranges,
 * fill in CFE user codes, and set user types and partner keys. Every entry point (Main through
 * executeCmdLine, execute, executeUdp, executeSubmit) calls initialize before executePrivate,
 * because initialize builds the cursor provider and its buffers. apupd082__default holds the SQL
 * for each numbered cursor and copies row columns into the one-element buffer arrays that the
 * loops read.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds all working state in fields shared between executePrivate and its S-prefixed
   /// subroutines. A-prefixed fields mirror the current cursor row, AV-prefixed fields hold
   /// computed values, and n-prefixed flags record whether a column was null.
   /// </summary>
   public class apupd082 : GeneXus.Windows.GXWinProcedure {
      /// <summary>
      /// Command-line entry point. It strips a config-file option from the arguments, sets up the
      /// application context through a wrapper type, and runs the upgrade through executeCmdLine.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            // Collects every argument that is not a config option, so only these reach
            // executeCmdLine.
            System.Collections.ArrayList argList = new System.Collections.ArrayList();
            foreach( string a in args)
            {
               if ( a.StartsWith("\\config:"))
           {
                     // The prefix "\config:" is 8 characters long, so "\config:app.config" yields
                     // "app.config" as the configuration file name.
                     GeneXus.Configuration.Config.ConfigFileName = a.Substring(8);  // remove "\config:"
           }
                else
                  argList.Add(a);
            }
            // Rebuilds args without the config options, keeping their original order.
            args = (string[])argList.ToArray(typeof(string));

            // The wrapper type is looked up by name at run time; both objects built below share
            // the ModelContext created from it.
            java.lang.Class mainClass = java.lang.Class.FromType(System.Type.GetType("GeneXus.Programs.apupd082_wrapper"));
            com.genexus.Application.init( mainClass) ;
            com.genexus.ModelContext context = new com.genexus.ModelContext(mainClass);
            // The handle -1 and the shared context go to both the wrapper and the program
            // instance; only the wrapper becomes the application's realMainProgram.
            GeneXus.Windows.GXJWin winExe = (GeneXus.Windows.GXJWin) new GeneXus.Programs.apupd082_wrapper(-1,context) ;
            GeneXus.Programs.apupd082 pgm = (GeneXus.Programs.apupd082) new GeneXus.Programs.apupd082(-1,context);
            com.genexus.Application.realMainProgram = winExe;
            // Returns 0 once executeCmdLine finishes. A failure inside executePrivate is caught
            // there, so it does not surface here as an exception.
            pgm.executeCmdLine(args);
            return 0;
         }
         catch(System.Exception e)
         {
            // Writes the exception to the event log under "Design", then rethrows it so the
            // process still ends in error.
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Passes the first command-line argument, if any, as the out parameter of execute. Because
      /// it is out, the value passed in is never read; afterwards the variable holds the error
      /// description.
      /// </summary>
      public void executeCmdLine( string[] args )
      {
         System.String gxErrorMask = new System.String(' ',0) ;
         if ( 0 < args.Length )
         {
            gxErrorMask = args[0];
         }
         else
         {
            gxErrorMask = "";
         }

         // With no arguments the variable starts as an empty string; either way execute overwrites
         // it.
         this.execute(out gxErrorMask );
      }

	/// <summary>
	/// Standalone constructor used by Main. It creates its own GxContext and sets IsMain, so
	/// cleanup later closes the connections. LoadDataStores must run before GetDataStore("Default")
	/// can return the store.
	/// </summary>
	public apupd082(int hnd ,
	                com.genexus.ModelContext jContext ) :
		base( hnd , jContext )
	{
		IsMain = true;
		context = new GxContext();
		GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
		context.SetDefaultTheme("Blank");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Parameterless constructor, used by executeSubmit for the background copy. Like the Main
	/// constructor, it owns a fresh context and sets IsMain.
	/// </summary>
	public apupd082( )
	{
      context = new GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Embedded constructor. It reuses the caller's context and clears IsMain, so cleanup commits
   /// but leaves the caller's connections open.
   /// </summary>
   public apupd082( GeneXus.Application.IGxContext context ) : base( -1 , (com.genexus.ModelContext) null )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Same as the context-only constructor, but also passes a window handle and ModelContext to the
   /// base class.
   /// </summary>
   public apupd082( IGxContext context ,
                       int hnd ,
                       com.genexus.ModelContext jContext  )
                : base(hnd,jContext)
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

	/// <summary>
	/// Synchronous call. It resets the error text, builds cursors and buffers in initialize, runs
	/// the upgrade, and returns the error description, which is empty on success.
	/// </summary>
	public void execute( out string aP0_ErrorDsc )
	{
		this.AV28ErrorDsc = "" ;
		initialize();
		executePrivate();
		aP0_ErrorDsc=this.AV28ErrorDsc;
	}

	/// <summary>
	/// Same sequence as execute, but returns the error description directly; it also copies it into
	/// the aP0_ErrorDsc field.
	/// </summary>
	public string executeUdp( )
	{
		this.AV28ErrorDsc = "" ;
		initialize();
      executePrivate();
		aP0_ErrorDsc=this.AV28ErrorDsc;
		return AV28ErrorDsc ;
	}

	/// <summary>
	/// Runs the upgrade on a thread-pool thread, using a new instance with its own context that
	/// takes the submit configuration from this one. That instance is initialized here, before it
	/// is queued.
	/// </summary>
	public void executeSubmit( out string aP0_ErrorDsc )
	{
		apupd082 objapupd082;
		objapupd082 = new apupd082();
		objapupd082.AV28ErrorDsc = "" ;
		objapupd082.context.SetSubmitInitialConfig(context);
		objapupd082.initialize();
		// executePrivateCatch receives the new instance as its state and calls executePrivate on
		// it, not on this.
		ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objapupd082);
		// Returns this instance's error text, which is still empty; the background run's result is
		// not passed back through this parameter.
		aP0_ErrorDsc=this.AV28ErrorDsc;
	}

	/// <summary>
	/// Thread-pool callback that runs executePrivate on the instance passed in, and logs any
	/// exception to the "Design" event log before rethrowing it.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((apupd082)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			throw e;
		}
	}

	/// <summary>
	/// Runs every step in a fixed order inside one try block. The first exception jumps to the
	/// catch, so later statements never run. After each subroutine call, a set returnInSub flag
	/// makes the method clean up and return early.
	/// </summary>
	void executePrivate( )
	{
      try
      {
         // Creates TNUC029 with TCoSequencial as its primary key; all other columns are nullable.
         AV50SQL = "CREATE TABLE [TNUC029] ([TCoSequencial] decimal( 18) NOT NULL , [TCoAno] smallint NULL , [TCoMes] smallint NULL , [TCoRUC] char(12) NULL , [TCoCodDGISucursal] smallint NULL , [TCoOrigem] varchar(1) NULL , [TCoTipo] smallint NULL , [TCoCantidad] decimal( 18) NULL , PRIMARY KEY([TCoSequencial]))";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Adds a nullable available-count column to TCAE001. The CAE loop further down writes
         // into it, so this must run first.
         AV50SQL = "ALTER TABLE [TCAE001] ADD [CAEQtdNroDisponiveis] int NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Adds the matching per-range column to TCAE001Empresas, which is filled by update cursor
         // P00K05 in the CAE loop.
         AV50SQL = "ALTER TABLE [TCAE001Empresas] ADD [EmpCAEQtdNroDisponiveis] int NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Adds a NOT NULL bit column with a named default constraint, so rows that already exist
         // receive 0 instead of failing the NOT NULL rule.
         AV50SQL = "ALTER TABLE [TENT001] ADD [EntEstRespondido] BIT NOT NULL CONSTRAINT EntEstRespondidoTENT001_DEFAULT DEFAULT convert(bit, 0)";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Drops the constraint by the same name given above, leaving the column with no default.
         // Renaming one of the two statements would make this one fail.
         AV50SQL = "ALTER TABLE [TENT001] DROP CONSTRAINT EntEstRespondidoTENT001_DEFAULT";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Sets every row to 1 first; the next statement then sets 0 only where EntEstRespuesta =
         // 3. Swapping the two statements would leave every row at 1.
         AV50SQL = "UPDATE TENT001 SET EntEstRespondido = 1";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TENT001 SET EntEstRespondido = 0 WHERE EntEstRespuesta = 3";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Adds nullable columns, then relaxes PerCodigo in TNUC002Empresas to allow NULL. Update
         // cursor P00K011 later relies on this to store NULL there.
         AV50SQL = "ALTER TABLE [TNUC021] ADD [FilUsrCodigo] decimal( 10) NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "ALTER TABLE [TCFE001] ADD [CFEFilSeqOrigem] decimal( 10) NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "ALTER TABLE [TNUC002Empresas] ALTER COLUMN [PerCodigo] DECIMAL(10) NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Removes TNUC003 entries matched by exact name or description text; each delete affects
         // zero rows if the value is not present.
         AV50SQL = "DELETE FROM TNUC003 WHERE SisObjNome = 'EXPORTACIÓN POR LOTE'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "DELETE FROM TNUC003 WHERE SisObjDescricao = 'AGREGAR NUEVA EMPRESA'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "DELETE FROM TNUC003 WHERE SisObjDescricao = 'Agregar sucursal'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "DELETE FROM TNUC003 WHERE SisObjDescricao = 'LICENCIAMIENTO MULTIEMPRESA'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Grants all four permission flags on the named object in TNUC006 and TNUC004. The
         // statements that follow repeat this for other objects, in both tables.
         AV50SQL = "UPDATE TNUC006 SET PerAlterar = 1, PerConsultar = 1, PerIncluir = 1, PerExcluir = 1 WHERE SisObjNome = 'PELNORA037'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC004 SET ObjUsrAlterar = 1, ObjUsrConsultar = 1, ObjUsrIncluir = 1, ObjUsrExcluir = 1 WHERE SisObjNome = 'PELNORA037'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC004 SET ObjUsrAlterar = 1, ObjUsrConsultar = 1, ObjUsrIncluir = 1, ObjUsrExcluir = 1 WHERE SisObjNome = 'INÍCIO'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC006 SET PerAlterar = 1, PerConsultar = 1, PerIncluir = 1, PerExcluir = 1 WHERE SisObjNome = 'INÍCIO'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC004 SET ObjUsrAlterar = 1, ObjUsrConsultar = 1, ObjUsrIncluir = 1, ObjUsrExcluir = 1 WHERE SisObjNome = 'CONSULTAR CFE'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC006 SET PerAlterar = 1, PerConsultar = 1, PerIncluir = 1, PerExcluir = 1 WHERE SisObjNome = 'CONSULTAR CFE'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC004 SET ObjUsrAlterar = 1, ObjUsrConsultar = 1, ObjUsrIncluir = 1, ObjUsrExcluir = 1 WHERE SisObjNome = 'LOG DEL SISTEMA'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "UPDATE TNUC006 SET PerAlterar = 1, PerConsultar = 1, PerIncluir = 1, PerExcluir = 1 WHERE SisObjNome = 'LOG DEL SISTEMA'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Here the grant is limited to rows whose PerCodigo is 2.
         AV50SQL = "UPDATE TNUC006 SET PerAlterar = 1, PerConsultar = 1, PerIncluir = 1, PerExcluir = 1 WHERE SisObjNome = 'REPORTE DIARIO' And PerCodigo = 2";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Inserts one permission row for object 'HCAE001' per EmpRuc that already has a PerCodigo
         // 2 row in TNUC006. NOT EXISTS skips EmpRuc values that already have it, and Group by
         // EmpRuc keeps it to one row each, so running it again inserts nothing.
         AV50SQL = "INSERT INTO TNUC006 ( EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerConsultar, PerIncluir, PerExcluir) ";
         AV50SQL += "SELECT EmpRuc, 'HCAE001', 2, 1, 1, 1, 1 FROM TNUC006 a ";
         AV50SQL += "Where PerCodigo = 2 ";
         AV50SQL += "AND NOT EXISTS (SELECT 1 FROM TNUC006 b WHERE a.EmpRuc = b.EmpRuc AND b.SisObjNome = 'HCAE001' AND b.PerCodigo = 2) ";
         AV50SQL += "Group by EmpRuc";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Same pattern as the previous insert, for object 'HCAE002'.
         AV50SQL = "INSERT INTO TNUC006 ( EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerConsultar, PerIncluir, PerExcluir) ";
         AV50SQL += "SELECT EmpRuc, 'HCAE002', 2, 1, 1, 1, 1 FROM TNUC006 a ";
         AV50SQL += "Where PerCodigo = 2 ";
         AV50SQL += "AND NOT EXISTS (SELECT 1 FROM TNUC006 b WHERE a.EmpRuc = b.EmpRuc AND b.SisObjNome = 'HCAE002' AND b.PerCodigo = 2) ";
         AV50SQL += "Group by EmpRuc";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Same pattern, for object 'HCAE005'.
         AV50SQL = "INSERT INTO TNUC006 ( EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerConsultar, PerIncluir, PerExcluir) ";
         AV50SQL += "SELECT EmpRuc, 'HCAE005', 2, 1, 1, 1, 1 FROM TNUC006 a ";
         AV50SQL += "Where PerCodigo = 2 ";
         AV50SQL += "AND NOT EXISTS (SELECT 1 FROM TNUC006 b WHERE a.EmpRuc = b.EmpRuc AND b.SisObjNome = 'HCAE005' AND b.PerCodigo = 2) ";
         AV50SQL += "Group by EmpRuc";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Same pattern, for object 'CT_CONSULTAR DADOS RUT'.
         AV50SQL = "INSERT INTO TNUC006 ( EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerConsultar, PerIncluir, PerExcluir) ";
         AV50SQL += "SELECT EmpRuc, 'CT_CONSULTAR DADOS RUT', 2, 1, 1, 1, 1 FROM TNUC006 a ";
         AV50SQL += "Where PerCodigo = 2 ";
         AV50SQL += "AND NOT EXISTS (SELECT 1 FROM TNUC006 b WHERE a.EmpRuc = b.EmpRuc AND b.SisObjNome = 'CT_CONSULTAR DADOS RUT' AND b.PerCodigo = 2) ";
         AV50SQL += "Group by EmpRuc";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Same pattern, for object 'LOGOTIPO'.
         AV50SQL = "INSERT INTO TNUC006 ( EmpRuc, SisObjNome, PerCodigo, PerAlterar, PerConsultar, PerIncluir, PerExcluir) ";
         AV50SQL += "SELECT EmpRuc, 'LOGOTIPO', 2, 1, 1, 1, 1 FROM TNUC006 a ";
         AV50SQL += "Where PerCodigo = 2 ";
         AV50SQL += "AND NOT EXISTS (SELECT 1 FROM TNUC006 b WHERE a.EmpRuc = b.EmpRuc AND b.SisObjNome = 'LOGOTIPO' AND b.PerCodigo = 2) ";
         AV50SQL += "Group by EmpRuc";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Values for a single TNUC022 task row, which S13320 formats into an INSERT statement.
         AV52TarEmpCodigo = 0;
         AV58TarTipo = 12;
         AV57TarAtiva = "A";
         AV56TarIntervalo = 1440;
         // Builds the start time from today's year, month and day with the time set to 00:00:00;
         // Gx_date is set to today in initialize.
         AV55TarIniciarEm = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( Gx_date)), (short)(DateTimeUtil.Month( Gx_date)), (short)(DateTimeUtil.Day( Gx_date)), 0, 0, 0);
         AV53TarTipExecucao = 2;
         // S13320 formats the date and runs the insert through S11299, so it clears AV50SQL just
         // as the plain statements do.
         S13320 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P00K02 */
         pr_default.execute(0, new Object[] {Gx_date});
         // Visits every TCAE001 row whose expiry date is today or later, in CAESeq order. Status
         // 101 marks the end of the rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A30CAESeq = P00K02_A30CAESeq[0];
            A153CAEDtaVencimento = P00K02_A153CAEDtaVencimento[0];
            A149CAESerie = P00K02_A149CAESerie[0];
            A155CAETipoCFE = P00K02_A155CAETipoCFE[0];
            A150CAENroIni = P00K02_A150CAENroIni[0];
            A151CAENroFim = P00K02_A151CAENroFim[0];
            A1387CAEQtdNroDisponiveis = P00K02_A1387CAEQtdNroDisponiveis[0];
            n1387CAEQtdNroDisponiveis = P00K02_n1387CAEQtdNroDisponiveis[0];
            // Copies the type and series of the current CAE row into AV fields, which S14330
            // passes to its count cursor. The running total is reset for each CAE row.
            AV13CAESeq = A30CAESeq;
            AV77CAESerie = A149CAESerie;
            AV78CAETipoCFE = A155CAETipoCFE;
            AV79AuxTotalCount = 0;
            /* Using cursor P00K03 */
            pr_default.execute(1, new Object[] {A30CAESeq});
            // Visits the sub-ranges of this CAE in TCAE001Empresas. They are read WITH (UPDLOCK)
            // because each one is updated by P00K05 in the same pass.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A523FxaCodigo = P00K03_A523FxaCodigo[0];
               A500EmpCAENroIni = P00K03_A500EmpCAENroIni[0];
               A501EmpCAENroFim = P00K03_A501EmpCAENroFim[0];
               A1388EmpCAEQtdNroDisponiveis = P00K03_A1388EmpCAEQtdNroDisponiveis[0];
               n1388EmpCAEQtdNroDisponiveis = P00K03_n1388EmpCAEQtdNroDisponiveis[0];
               AV80EmpCAENroIni = A500EmpCAENroIni;
               AV81EmpCAENroFim = A501EmpCAENroFim;
               // Empties the company list before each sub-range, so the count covers only the
               // companies linked to this sub-range.
               AV82FsuEmpCodigoCollection.Clear();
               /* Using cursor P00K04 */
               pr_default.execute(2, new Object[] {A30CAESeq, A523FxaCodigo});
               // Collects each FsuEmpCodigo in TCAE001FxaEmpresas for this CAESeq and FxaCodigo.
               // With no rows, the count below is 0.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1382FsuEmpCodigo = P00K04_A1382FsuEmpCodigo[0];
                  AV82FsuEmpCodigoCollection.Add(A1382FsuEmpCodigo, 0);
                  pr_default.readNext(2);
               }
               pr_default.close(2);
               // S14330 sums, over the collected companies, the CFE documents of this type and
               // series whose numbers fall within the sub-range, and leaves the total in
               // AV83AuxCount.
               S14330 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               // Available numbers = range size minus documents used. Example: EmpCAENroIni 101,
               // EmpCAENroFim 200, 30 documents gives 200 - 100 - 30 = 70.
               AV88EmpCAEQtdNroDisponiveis = (int)(A501EmpCAENroFim-(A500EmpCAENroIni-1)-AV83AuxCount);
               // Clamps at 0 when more documents are counted than the range holds.
               if ( AV88EmpCAEQtdNroDisponiveis < 0 )
               {
                  AV88EmpCAEQtdNroDisponiveis = 0;
               }
               // Clearing the null flag makes P00K05 write the number instead of NULL; the same
               // count is added to the CAE-wide total.
               A1388EmpCAEQtdNroDisponiveis = AV88EmpCAEQtdNroDisponiveis;
               n1388EmpCAEQtdNroDisponiveis = false;
               AV79AuxTotalCount = (long)((AV79AuxTotalCount)+(AV83AuxCount));
               /* Using cursor P00K05 */
               pr_default.execute(3, new Object[] {n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, A30CAESeq, A523FxaCodigo});
               pr_default.close(3);
               // Marks TCAE001Empresas as changed in the smart cache after the direct update.
               dsDefault.SmartCacheProvider.SetUpdated("TCAE001Empresas");
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // CAE-wide available = CAE range size minus the summed sub-range counts. Example:
            // CAENroIni 1, CAENroFim 1000, sub-range counts 30 and 45 gives 1000 - 0 - 75 = 925.
            // Only documents inside some sub-range are counted.
            AV89CAEQtdNroDisponiveis = (int)(A151CAENroFim-(A150CAENroIni-1)-AV79AuxTotalCount);
            if ( AV89CAEQtdNroDisponiveis < 0 )
            {
               AV89CAEQtdNroDisponiveis = 0;
            }
            A1387CAEQtdNroDisponiveis = AV89CAEQtdNroDisponiveis;
            n1387CAEQtdNroDisponiveis = false;
            /* Using cursor P00K06 */
            pr_default.execute(4, new Object[] {n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A30CAESeq});
            pr_default.close(4);
            // After P00K06 writes the CAE total, TCAE001 is marked changed in the smart cache and
            // the outer cursor moves on.
            dsDefault.SmartCacheProvider.SetUpdated("TCAE001");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Adds a grouping column and an extra description column to TNUC003 in a single ALTER
         // statement.
         AV50SQL = "ALTER TABLE [TNUC003] ADD [SisObjGrupo] smallint NULL , [SisObjAdcDescricao] varchar(200) NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // UsrTipo is NOT NULL with default 'N', so every existing user starts at 'N'. The loops
         // below rely on this to pick out the users that were not changed to 'A'.
         AV50SQL = "ALTER TABLE [TNUC002] ADD [UsrChaveParceiro] varchar(40) NULL , [UsrTipo] varchar(1) NOT NULL DEFAULT 'N'";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Adds CFEUsrCodigo to TCFE001; the next loop fills it from the user name.
         AV50SQL = "ALTER TABLE [TCFE001] ADD [CFEUsrCodigo] decimal(10) NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P00K07 */
         pr_default.execute(5);
         // Visits every TCFE001 row with a non-empty CFEUsrNome and resolves that name to a user
         // code.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1362CFEUsrNome = P00K07_A1362CFEUsrNome[0];
            n1362CFEUsrNome = P00K07_n1362CFEUsrNome[0];
            A812CFEOrigem = P00K07_A812CFEOrigem[0];
            A1358CFEUsrCodigo = P00K07_A1358CFEUsrCodigo[0];
            n1358CFEUsrCodigo = P00K07_n1358CFEUsrCodigo[0];
            A1EmpCodigo = P00K07_A1EmpCodigo[0];
            A26CFEtipo = P00K07_A26CFEtipo[0];
            A27CFESerie = P00K07_A27CFESerie[0];
            A28CFENumero = P00K07_A28CFENumero[0];
            AV85CFEUsrNome = A1362CFEUsrNome;
            // S12311 leaves 0 when no TNUC002 user has the name. When several do, it keeps the
            // code of the last one in UsrCodigo order.
            S12311 ();
            if ( returnInSub )
            {
               pr_default.close(5);
               cleanup();
               return;
            }
            // Writes the resolved code as a non-null value, so an unmatched name is stored as 0,
            // not NULL.
            A1358CFEUsrCodigo = AV86CFEUsrCodigo;
            n1358CFEUsrCodigo = false;
            /* Using cursor P00K08 */
            pr_default.execute(6, new Object[] {n1358CFEUsrCodigo, A1358CFEUsrCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
            pr_default.readNext(5);
         }
         pr_default.close(5);
         /* Using cursor P00K09 */
         pr_default.execute(7);
         // Visits every user with UsrCorporativo = 0 in UsrCodigo order; each one gets UsrTipo
         // 'A'.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A491UsrCodigo = P00K09_A491UsrCodigo[0];
            A21UsrCorporativo = P00K09_A21UsrCorporativo[0];
            A1404UsrTipo = P00K09_A1404UsrTipo[0];
            // Replaces the value just read, so P00K012 always writes 'A' for these users.
            A1404UsrTipo = "A";
            /* Using cursor P00K010 */
            pr_default.execute(8, new Object[] {A491UsrCodigo});
            // Visits the user's company rows WITH (UPDLOCK), because each is updated by P00K011
            // inside this loop.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A8PerCodigo = P00K010_A8PerCodigo[0];
               n8PerCodigo = P00K010_n8PerCodigo[0];
               A1EmpCodigo = P00K010_A1EmpCodigo[0];
               // Sends 0 with the null flag set. The P00K011 statement turns a parameter of 0 into
               // NULL, so PerCodigo ends up NULL for every company of these users.
               A8PerCodigo = 0;
               n8PerCodigo = false;
               n8PerCodigo = true;
               /* Using cursor P00K011 */
               pr_default.execute(9, new Object[] {n8PerCodigo, A8PerCodigo, A491UsrCodigo, A1EmpCodigo});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas");
               pr_default.readNext(8);
            }
            // After the company rows are handled, P00K012 stores the user type and TNUC002 is
            // marked changed.
            pr_default.close(8);
            /* Using cursor P00K012 */
            pr_default.execute(10, new Object[] {A1404UsrTipo, A491UsrCodigo});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
            pr_default.readNext(7);
         }
         pr_default.close(7);
         /* Using cursor P00K013 */
         pr_default.execute(11);
         // Visits users still at UsrTipo 'N', meaning those the previous loop skipped, and gives
         // each a partner key.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A491UsrCodigo = P00K013_A491UsrCodigo[0];
            A1404UsrTipo = P00K013_A1404UsrTipo[0];
            A1405UsrChaveParceiro = P00K013_A1405UsrChaveParceiro[0];
            n1405UsrChaveParceiro = P00K013_n1405UsrChaveParceiro[0];
            /* Using cursor P00K014 */
            pr_default.execute(12, new Object[] {A491UsrCodigo});
            // P00K014 returns at most one row (TOP 1), and the break stops after it; AV25EmpCodigo
            // takes the company code of the user's first company row. If the user has no company
            // rows, AV25EmpCodigo keeps the value from the previous user.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A8PerCodigo = P00K014_A8PerCodigo[0];
               n8PerCodigo = P00K014_n8PerCodigo[0];
               A1EmpCodigo = P00K014_A1EmpCodigo[0];
               AV25EmpCodigo = A1EmpCodigo;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(12);
            // S15349 looks up the partner key for AV25EmpCodigo and leaves "" when nothing
            // matches.
            S15349 ();
            if ( returnInSub )
            {
               pr_default.close(11);
               cleanup();
               return;
            }
            // Stores the key as non-null, so a user without a match gets an empty string rather
            // than NULL.
            A1405UsrChaveParceiro = AV87UsrChaveParceiro;
            n1405UsrChaveParceiro = false;
            /* Using cursor P00K015 */
            pr_default.execute(13, new Object[] {n1405UsrChaveParceiro, A1405UsrChaveParceiro, A491UsrCodigo});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC002");
            pr_default.readNext(11);
         }
         // After this loop, cursor 14 deletes TNUC005 rows whose UsrChaveParceiro is not among the
         // non-null keys in TNUC002. The "is not null" filter matters: NOT IN against a list
         // containing NULL matches no rows.
         pr_default.close(11);
         /* Using cursor P00K016 */
         pr_default.execute(14);
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC005");
         // Adds UsrChaveWhiteLabel to TNUC002, then creates TNUC030 with WLbCodigo as its primary
         // key.
         AV50SQL = "ALTER TABLE [TNUC002] ADD [UsrChaveWhiteLabel] varchar(100) NULL";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "CREATE TABLE [TNUC030] ([WLbCodigo] decimal( 18) NOT NULL , [WLbChaveParceiro] varchar(40) NOT NULL , [WLbStatus] varchar(1) NOT NULL , [WLbAppDominio] varchar(100) NOT NULL , [WLbLogoRepCodigo] decimal( 10) NULL , [WLbCabRepCodigo] decimal( 10) NULL , [WLbCabCorLinha] varchar(7) NULL , [WLbCabCorTexto] varchar(7) NULL , [WLbMenuCorNormal] varchar(7) NULL , [WLbMenuCorSobre] varchar(7) NULL , [WLbMenuCorSelecionado] varchar(7) NULL , [WLbMenuCorTxtNormal] varchar(7) NULL , [WLbMenuCorTxtSelecionado] varchar(7) NULL , [WLbLogoRepTipo] smallint NULL , [WLbCabRepTipo] smallint NULL , PRIMARY KEY([WLbCodigo]))";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Each DROP INDEX is guarded by a lookup in sysindexes, so an index that is already gone
         // is skipped. The lookup matches the index name only, not the table.
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0101') DROP INDEX [UTNUC0101] ON [TNUC010]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0012') DROP INDEX [UTENT0012] ON [TENT001]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTENT0011') DROP INDEX [UTENT0011] ON [TENT001]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0104') DROP INDEX [UTNUC0104] ON [TNUC010]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0103') DROP INDEX [UTNUC0103] ON [TNUC010]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0102') DROP INDEX [UTNUC0102] ON [TNUC010]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC010') DROP INDEX [UTNUC010] ON [TNUC010]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0212') DROP INDEX [ITNUC0212] ON [TNUC021]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE001') DROP INDEX [UTCAE001] ON [TCAE001]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITCFE0011') DROP INDEX [ITCFE0011] ON [TCFE001]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0081') DROP INDEX [ITNUC0081] ON [TNUC008]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0082') DROP INDEX [ITNUC0082] ON [TNUC008]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0083') DROP INDEX [ITNUC0083] ON [TNUC008]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0084') DROP INDEX [ITNUC0084] ON [TNUC008]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0085') DROP INDEX [ITNUC0085] ON [TNUC008]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC008REGRAS1') DROP INDEX [ITNUC008REGRAS1] ON [TNUC008Regras]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0092') DROP INDEX [ITNUC0092] ON [TNUC009]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0161') DROP INDEX [ITNUC0161] ON [TNUC016]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'ITNUC0162') DROP INDEX [ITNUC0162] ON [TNUC016]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'IGALRORIO1') DROP INDEX [IGALRORIO1] ON [GALRORIO]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'IGALRORIO2') DROP INDEX [IGALRORIO2] ON [GALRORIO]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'IGALRORIO3') DROP INDEX [IGALRORIO3] ON [GALRORIO]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCFE001REFER') DROP INDEX [UTCFE001REFER] ON [TCFE001Refer]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTCAE0011') DROP INDEX [UTCAE0011] ON [TCAE001]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         AV50SQL = "IF EXISTS (SELECT name FROM sysindexes WHERE name = 'UTNUC0091') DROP INDEX [UTNUC0091] ON [TNUC009]";
         S11299 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Commits all data-store work under the name "PUPD082" once every step has succeeded.
         context.CommitDataStores("PUPD082");
      }
      catch ( Exception e )
      {
         // On any exception: rolls back, sets error code 101 and builds the error description.
         context.RollbackDataStores("PUPD082");
         AV27ErrorCode = 101;
         AV28ErrorDsc = e.ToString();
         // AV50SQL still holds the failing statement, because S11299 clears it only after a
         // successful run. Example: a failed "ALTER TABLE [TCFE001] ..." yields Error al ejecutar
         // la SQL "ALTER TABLE [TCFE001] ...": followed by the exception text. An error in a
         // cursor loop shows "" as the statement.
         AV28ErrorDsc = "Error al ejecutar la SQL \"" + AV50SQL + "\": " + AV28ErrorDsc;
      }
      // Runs on both the success and the error path; it commits again, then closes connections
      // when this object owns them.
      cleanup();
   }

   /// <summary>
   /// Runs the text in AV50SQL as one direct command on the Default store; blank or whitespace-only
   /// text is skipped. Callers must put the statement in AV50SQL before calling.
   /// </summary>
   protected void S11299( )
   {
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50SQL)) )
      {
         // The statement is sent with a leading space, through cmdBuffer.
         cmdBuffer = " " + AV50SQL;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         // This error mask is applied to the command before it runs.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         // Clearing AV50SQL after success means the error handler reports only a statement that
         // actually failed.
         AV50SQL = "";
      }
   }

   /// <summary>
   /// Resolves AV85CFEUsrNome to a user code in AV86CFEUsrCodigo. It starts at 0 and is overwritten
   /// by each matching row, so the highest UsrCodigo among same-named users wins.
   /// </summary>
   protected void S12311( )
   {
      AV86CFEUsrCodigo = 0;
      /* Using cursor P00K017 */
      pr_default.execute(15, new Object[] {AV85CFEUsrNome});
      // Reads every TNUC002 row with exactly this name, in UsrCodigo order.
      while ( (pr_default.getStatus(15) != 101) )
      {
         A24UsrNome = P00K017_A24UsrNome[0];
         A491UsrCodigo = P00K017_A491UsrCodigo[0];
         AV86CFEUsrCodigo = A491UsrCodigo;
         pr_default.readNext(15);
      }
      pr_default.close(15);
   }

   /// <summary>
   /// Formats AV55TarIniciarEm through pcfe010 with mode 2 into text, builds the TNUC022 INSERT
   /// from the AV task fields, and runs it through S11299.
   /// </summary>
   protected void S13320( )
   {
      GXt_char1 = AV59TarIniciarEmStr;
      // pcfe010 returns the formatted date through an out parameter; GXt_char1 carries it into
      // AV59TarIniciarEmStr.
      new GeneXus.Programs.pcfe010(context, remoteHandle, jContext ).execute( AV55TarIniciarEm, 2, out  GXt_char1) ;
      AV59TarIniciarEmStr = GXt_char1;
      AV50SQL = "INSERT INTO TNUC022 (TarEmpCodigo, TarTipo, TarAtiva, TarIntervalo, TarIniciarEm, TarTipExecucao)";
      // Each number goes through Str with a width and 0 decimals and is then trimmed; 1440 at
      // width 10 becomes "1440". With the values set before the call, this gives VALUES (0, 12,
      // 'A', 1440, '<formatted date>', 2).
      AV50SQL = AV50SQL + " VALUES (" + StringUtil.Trim( StringUtil.Str( (decimal)(AV52TarEmpCodigo), 10, 0)) + ", " + StringUtil.Trim( StringUtil.Str( (decimal)(AV58TarTipo), 4, 0)) + ", '" + StringUtil.Trim( AV57TarAtiva) + "', " + StringUtil.Trim( StringUtil.Str( (decimal)(AV56TarIntervalo), 10, 0)) + ", '" + StringUtil.Trim( AV59TarIniciarEmStr) + "', " + StringUtil.Trim( StringUtil.Str( (decimal)(AV53TarTipExecucao), 1, 0)) + ")";
      S11299 ();
   }

   /// <summary>
   /// Sums into AV83AuxCount the TCFE001 rows, for each company in AV82FsuEmpCodigoCollection, that
   /// match AV78CAETipoCFE and AV77CAESerie and have numbers from AV80EmpCAENroIni to
   /// AV81EmpCAENroFim inclusive. An empty collection gives 0.
   /// </summary>
   protected void S14330( )
   {
      AV83AuxCount = 0;
      AV103GXV1 = 1;
      // The collection is 1-based, so the index runs from 1 to Count.
      while ( AV103GXV1 <= AV82FsuEmpCodigoCollection.Count )
      {
         AV84FsuEmpCodigo = (long)(AV82FsuEmpCodigoCollection.GetNumeric(AV103GXV1));
         /* Using cursor P00K018 */
         pr_default.execute(16, new Object[] {AV84FsuEmpCodigo, AV78CAETipoCFE, AV77CAESerie, AV80EmpCAENroIni, AV81EmpCAENroFim});
         // P00K018 returns one COUNT(*) row per company; it is added to the running total.
         cV83AuxCount = P00K018_AV83AuxCount[0];
         pr_default.close(16);
         AV83AuxCount = (long)((AV83AuxCount)+(cV83AuxCount));
         AV103GXV1 = (int)(AV103GXV1+1);
      }
   }

   protected void S15349( )
   {
      AV87UsrChaveParceiro = "";
      /* Using cursor P00K019 */
      pr_default.execute(17, new Object[] {AV25EmpCodigo});
      while ( (pr_default.getStatus(17) != 101) )
      {
         A169ProCodigo = P00K019_A169ProCodigo[0];
         A1EmpCodigo = P00K019_A1EmpCodigo[0];
         A508EmpChaveParceiro = P00K019_A508EmpChaveParceiro[0];
         AV87UsrChaveParceiro = A508EmpChaveParceiro;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if (true) break;
      }
      pr_default.close(17);
   }

   public override int getOutputType( )
   {
      return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL ;
   }

   /// <summary>
   /// Called on every exit from executePrivate. It commits, closes connections only when this
   /// instance owns its context (IsMain), and then ends the procedure with exitApplication.
   /// </summary>
   public void cleanup( )
   {
      context.CommitDataStores("PUPD082");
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
   /// Must run before executePrivate. It resets the working fields, allocates the one-element
   /// buffer arrays, and creates pr_default from them.
   /// </summary>
   public override void initialize( )
   {
      AV50SQL = "" ;
      AV57TarAtiva = "" ;
      AV55TarIniciarEm = (DateTime)(DateTime.MinValue) ;
      Gx_date = DateTime.MinValue ;
      AV53TarTipExecucao = 1 ;
      scmdbuf = "" ;
      P00K02_A30CAESeq = new long[1] ;
      P00K02_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
      P00K02_A149CAESerie = new string[] {""} ;
      P00K02_A155CAETipoCFE = new short[1] ;
      P00K02_A150CAENroIni = new int[1] ;
      P00K02_A151CAENroFim = new int[1] ;
      P00K02_A1387CAEQtdNroDisponiveis = new int[1] ;
      P00K02_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
      A153CAEDtaVencimento = DateTime.MinValue;
      A149CAESerie = "";
      AV77CAESerie = "";
      P00K03_A30CAESeq = new long[1] ;
      P00K03_A523FxaCodigo = new long[1] ;
      P00K03_A500EmpCAENroIni = new int[1] ;
      P00K03_A501EmpCAENroFim = new int[1] ;
      P00K03_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
      P00K03_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
      AV82FsuEmpCodigoCollection = new GxSimpleCollection();
      P00K04_A30CAESeq = new long[1] ;
      P00K04_A523FxaCodigo = new long[1] ;
      P00K04_A1382FsuEmpCodigo = new long[1] ;
      P00K07_A1362CFEUsrNome = new string[] {""} ;
      P00K07_n1362CFEUsrNome = new bool[] {false} ;
      P00K07_A812CFEOrigem = new short[1] ;
      P00K07_A1358CFEUsrCodigo = new long[1] ;
      P00K07_n1358CFEUsrCodigo = new bool[] {false} ;
      P00K07_A1EmpCodigo = new long[1] ;
      P00K07_A26CFEtipo = new short[1] ;
      P00K07_A27CFESerie = new string[] {""} ;
      P00K07_A28CFENumero = new int[1] ;
      A1362CFEUsrNome = "";
      A27CFESerie = "";
      AV85CFEUsrNome = "";
      P00K09_A491UsrCodigo = new long[1] ;
      P00K09_A21UsrCorporativo = new bool[] {false} ;
      P00K09_A1404UsrTipo = new string[] {""} ;
      A1404UsrTipo = "";
      P00K010_A491UsrCodigo = new long[1] ;
      P00K010_A8PerCodigo = new long[1] ;
      P00K010_n8PerCodigo = new bool[] {false} ;
      P00K010_A1EmpCodigo = new long[1] ;
      P00K013_A491UsrCodigo = new long[1] ;
      P00K013_A1404UsrTipo = new string[] {""} ;
      P00K013_A1405UsrChaveParceiro = new string[] {""} ;
      P00K013_n1405UsrChaveParceiro = new bool[] {false} ;
      A1405UsrChaveParceiro = "";
      P00K014_A491UsrCodigo = new long[1] ;
      P00K014_A8PerCodigo = new long[1] ;
      P00K014_n8PerCodigo = new bool[] {false} ;
      P00K014_A1EmpCodigo = new long[1] ;
      AV87UsrChaveParceiro = "";
      cmdBuffer = "";
      P00K017_A24UsrNome = new string[] {""} ;
      P00K017_A491UsrCodigo = new long[1] ;
      A24UsrNome = "";
      AV59TarIniciarEmStr = "";
      GXt_char1 = "";
      P00K018_AV83AuxCount = new long[1] ;
      P00K019_A169ProCodigo = new long[1] ;
      P00K019_A1EmpCodigo = new long[1] ;
      P00K019_A508EmpChaveParceiro = new string[] {""} ;
      A508EmpChaveParceiro = "";
      // Each inner array is the buffer list for the cursor at that index in
      // apupd082__default.getCursors. Update and delete cursors get empty lists because they
      // return no columns.
      pr_default = new DataStoreProvider(context, new apupd082__default(),
         new Object[][] {
             new Object[] {
            P00K02_A30CAESeq, P00K02_A153CAEDtaVencimento, P00K02_A149CAESerie, P00K02_A155CAETipoCFE, P00K02_A150CAENroIni, P00K02_A151CAENroFim, P00K02_A1387CAEQtdNroDisponiveis, P00K02_n1387CAEQtdNroDisponiveis
            }
            , new Object[] {
            P00K03_A30CAESeq, P00K03_A523FxaCodigo, P00K03_A500EmpCAENroIni, P00K03_A501EmpCAENroFim, P00K03_A1388EmpCAEQtdNroDisponiveis, P00K03_n1388EmpCAEQtdNroDisponiveis
            }
            , new Object[] {
            P00K04_A30CAESeq, P00K04_A523FxaCodigo, P00K04_A1382FsuEmpCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00K07_A1362CFEUsrNome, P00K07_n1362CFEUsrNome, P00K07_A812CFEOrigem, P00K07_A1358CFEUsrCodigo, P00K07_n1358CFEUsrCodigo, P00K07_A1EmpCodigo, P00K07_A26CFEtipo, P00K07_A27CFESerie, P00K07_A28CFENumero
            }
            , new Object[] {
            }
            , new Object[] {
            P00K09_A491UsrCodigo, P00K09_A21UsrCorporativo, P00K09_A1404UsrTipo
            }
            , new Object[] {
            P00K010_A491UsrCodigo, P00K010_A8PerCodigo, P00K010_n8PerCodigo, P00K010_A1EmpCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00K013_A491UsrCodigo, P00K013_A1404UsrTipo, P00K013_A1405UsrChaveParceiro, P00K013_n1405UsrChaveParceiro
            }
            , new Object[] {
            P00K014_A491UsrCodigo, P00K014_A8PerCodigo, P00K014_n8PerCodigo, P00K014_A1EmpCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00K017_A24UsrNome, P00K017_A491UsrCodigo
            }
            , new Object[] {
            P00K018_AV83AuxCount
            }
            , new Object[] {
            P00K019_A169ProCodigo, P00K019_A1EmpCodigo, P00K019_A508EmpChaveParceiro
            }
            }
         );
      // Today's date; P00K02 uses it to select only CAE rows that have not yet expired, and the
      // task start time is built from it.
      Gx_date = DateTimeUtil.Today( context) ;
      Gx_date = DateTimeUtil.Today( context) ;
      // Clears the context error code before the run.
      context.Gx_err = 0;
   }

   private long AV52TarEmpCodigo ;
   private long AV56TarIntervalo ;
   private long A30CAESeq ;
   private long AV13CAESeq ;
   private long AV79AuxTotalCount ;
   private long A523FxaCodigo ;
   private long A1382FsuEmpCodigo ;
   private long AV83AuxCount ;
   private long A1358CFEUsrCodigo ;
   private long A1EmpCodigo ;
   private long AV86CFEUsrCodigo ;
   private long A491UsrCodigo ;
   private long A8PerCodigo ;
   private long AV25EmpCodigo ;
   private long AV84FsuEmpCodigo ;
   /// <summary>
   /// Holds the count of the current company from P00K018 before it is added to AV83AuxCount.
   /// </summary>
   private long cV83AuxCount ;
   private long A169ProCodigo ;
   private short AV58TarTipo ;
   private short AV53TarTipExecucao ;
   private short A155CAETipoCFE ;
   private short AV78CAETipoCFE ;
   private short A812CFEOrigem ;
   private short A26CFEtipo ;
   private short AV27ErrorCode ;
   private int A150CAENroIni ;
   private int A151CAENroFim ;
   private int A1387CAEQtdNroDisponiveis ;
   private int A500EmpCAENroIni ;
   private int A501EmpCAENroFim ;
   private int A1388EmpCAEQtdNroDisponiveis ;
   private int AV80EmpCAENroIni ;
   private int AV81EmpCAENroFim ;
   private int AV88EmpCAEQtdNroDisponiveis ;
   private int AV89CAEQtdNroDisponiveis ;
   private int A28CFENumero ;
   /// <summary>
   /// 1-based loop index over AV82FsuEmpCodigoCollection in S14330.
   /// </summary>
   private int AV103GXV1 ;
   /// <summary>
   /// The statement waiting to run in S11299; the error handler also reads it to name the failing
   /// SQL.
   /// </summary>
   private string AV50SQL ;
   private string AV28ErrorDsc ;
   private string AV57TarAtiva ;
   private string scmdbuf ;
   private string A149CAESerie ;
   private string AV77CAESerie ;
   private string A1362CFEUsrNome ;
   private string A27CFESerie ;
   private string AV85CFEUsrNome ;
   private string A1404UsrTipo ;
   private string A1405UsrChaveParceiro ;
   private string AV87UsrChaveParceiro ;
   private string cmdBuffer ;
   private string A24UsrNome ;
   private string AV59TarIniciarEmStr ;
   private string GXt_char1 ;
   private string A508EmpChaveParceiro ;
   private DateTime AV55TarIniciarEm ;
   private DateTime Gx_date ;
   private DateTime A153CAEDtaVencimento ;
   /// <summary>
   /// Checked after every subroutine call; when set, executePrivate cleans up and returns.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Null flags for the matching columns. They are filled from wasNull when reading and sent as
   /// the null indicator when writing.
   /// </summary>
   private bool n1387CAEQtdNroDisponiveis ;
   private bool n1388EmpCAEQtdNroDisponiveis ;
   private bool n1362CFEUsrNome ;
   private bool n1358CFEUsrCodigo ;
   private bool A21UsrCorporativo ;
   private bool n8PerCodigo ;
   private bool n1405UsrChaveParceiro ;
   private IGxDataStore dsDefault ;
   /// <summary>
   /// Runs the numbered cursors of apupd082__default against the Default store; created in
   /// initialize.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers that getResults fills with the current row of cursor P00K02. Each later
   /// P00K group does the same for its own cursor.
   /// </summary>
   private long[] P00K02_A30CAESeq ;
   private DateTime[] P00K02_A153CAEDtaVencimento ;
   private string[] P00K02_A149CAESerie ;
   private short[] P00K02_A155CAETipoCFE ;
   private int[] P00K02_A150CAENroIni ;
   private int[] P00K02_A151CAENroFim ;
   private int[] P00K02_A1387CAEQtdNroDisponiveis ;
   private bool[] P00K02_n1387CAEQtdNroDisponiveis ;
   private long[] P00K03_A30CAESeq ;
   private long[] P00K03_A523FxaCodigo ;
   private int[] P00K03_A500EmpCAENroIni ;
   private int[] P00K03_A501EmpCAENroFim ;
   private int[] P00K03_A1388EmpCAEQtdNroDisponiveis ;
   private bool[] P00K03_n1388EmpCAEQtdNroDisponiveis ;
   private long[] P00K04_A30CAESeq ;
   private long[] P00K04_A523FxaCodigo ;
   private long[] P00K04_A1382FsuEmpCodigo ;
   private string[] P00K07_A1362CFEUsrNome ;
   private bool[] P00K07_n1362CFEUsrNome ;
   private short[] P00K07_A812CFEOrigem ;
   private long[] P00K07_A1358CFEUsrCodigo ;
   private bool[] P00K07_n1358CFEUsrCodigo ;
   private long[] P00K07_A1EmpCodigo ;
   private short[] P00K07_A26CFEtipo ;
   private string[] P00K07_A27CFESerie ;
   private int[] P00K07_A28CFENumero ;
   private long[] P00K09_A491UsrCodigo ;
   private bool[] P00K09_A21UsrCorporativo ;
   private string[] P00K09_A1404UsrTipo ;
   private long[] P00K010_A491UsrCodigo ;
   private long[] P00K010_A8PerCodigo ;
   private bool[] P00K010_n8PerCodigo ;
   private long[] P00K010_A1EmpCodigo ;
   private long[] P00K013_A491UsrCodigo ;
   private string[] P00K013_A1404UsrTipo ;
   private string[] P00K013_A1405UsrChaveParceiro ;
   private bool[] P00K013_n1405UsrChaveParceiro ;
   private long[] P00K014_A491UsrCodigo ;
   private long[] P00K014_A8PerCodigo ;
   private bool[] P00K014_n8PerCodigo ;
   private long[] P00K014_A1EmpCodigo ;
   private GxCommand RGZ ;
   private string[] P00K017_A24UsrNome ;
   private long[] P00K017_A491UsrCodigo ;
   private long[] P00K018_AV83AuxCount ;
   private long[] P00K019_A169ProCodigo ;
   private long[] P00K019_A1EmpCodigo ;
   private string[] P00K019_A508EmpChaveParceiro ;
   private string aP0_ErrorDsc ;
   /// <summary>
   /// Company codes gathered for one sub-range. Items are stored as double and read back through
   /// GetNumeric, then cast to long.
   /// </summary>
   [ObjectCollection(ItemType=typeof( double ))]
   private IGxCollection AV82FsuEmpCodigoCollection ;
}

/// <summary>
/// Supplies the SQL, parameters and row readers for every cursor that pr_default runs, by index.
/// </summary>
public class apupd082__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by every instance; getCursors rebuilds it on each call.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// Builds the cursor objects in index order, so the number passed to pr_default.execute picks
   /// the definition at the same position. SELECT cursors become ForEachCursor; UPDATE and DELETE
   /// cursors become UpdateCursor.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new UpdateCursor(def[4])
      ,new ForEachCursor(def[5])
      ,new UpdateCursor(def[6])
      ,new ForEachCursor(def[7])
      ,new ForEachCursor(def[8])
      ,new UpdateCursor(def[9])
      ,new UpdateCursor(def[10])
      ,new ForEachCursor(def[11])
      ,new ForEachCursor(def[12])
      ,new UpdateCursor(def[13])
      ,new UpdateCursor(def[14])
      ,new ForEachCursor(def[15])
      ,new ForEachCursor(def[16])
      ,new ForEachCursor(def[17])
     };
  }

  /// <summary>
  /// Declares each cursor's parameters, whose names match the @ placeholders in its SQL and which
  /// are bound in the order given, followed by the SQL text of each cursor.
  /// </summary>
  protected void cursorDefinitions( )
  {
   Object[] prmP00K02;
   // One parameter list per cursor. Entries marked Nullable take a null flag from the caller ahead
   // of the value, as in pr_default.execute(3, {flag, value, ...}).
   prmP00K02 = new Object[] {
   new ParDef("Gx_date",GXType.Date,8,0)
   };
   Object[] prmP00K03;
   prmP00K03 = new Object[] {
   new ParDef("CAESeq",GXType.Decimal,18,0)
   };
   Object[] prmP00K04;
   prmP00K04 = new Object[] {
   new ParDef("CAESeq",GXType.Decimal,18,0) ,
   new ParDef("FxaCodigo",GXType.Decimal,18,0)
   };
   Object[] prmP00K05;
   prmP00K05 = new Object[] {
   new ParDef("EmpCAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
   new ParDef("CAESeq",GXType.Decimal,18,0) ,
   new ParDef("FxaCodigo",GXType.Decimal,18,0)
   };
   Object[] prmP00K06;
   prmP00K06 = new Object[] {
   new ParDef("CAEQtdNroDisponiveis",GXType.Int32,9,0){Nullable=true} ,
   new ParDef("CAESeq",GXType.Decimal,18,0)
   };
   Object[] prmP00K07;
   prmP00K07 = new Object[] {
   };
   Object[] prmP00K08;
   prmP00K08 = new Object[] {
   new ParDef("CFEUsrCodigo",GXType.Decimal,10,0){Nullable=true} ,
   new ParDef("EmpCodigo",GXType.Int64,9,0) ,
   new ParDef("CFEtipo",GXType.Int16,3,0) ,
   new ParDef("CFESerie",GXType.VarChar,1,0) ,
   new ParDef("CFENumero",GXType.Int32,9,0)
   };
   Object[] prmP00K09;
   prmP00K09 = new Object[] {
   };
   Object[] prmP00K010;
   prmP00K010 = new Object[] {
   new ParDef("UsrCodigo",GXType.Decimal,10,0)
   };
   Object[] prmP00K011;
   prmP00K011 = new Object[] {
   new ParDef("PerCodigo",GXType.Decimal,10,0){Nullable=true} ,
   new ParDef("UsrCodigo",GXType.Decimal,10,0) ,
   new ParDef("EmpCodigo",GXType.Int64,9,0)
   };
   Object[] prmP00K012;
   prmP00K012 = new Object[] {
   new ParDef("UsrTipo",GXType.VarChar,1,0) ,
   new ParDef("UsrCodigo",GXType.Decimal,10,0)
   };
   Object[] prmP00K013;
   prmP00K013 = new Object[] {
   };
   Object[] prmP00K014;
   prmP00K014 = new Object[] {
   new ParDef("UsrCodigo",GXType.Decimal,10,0)
   };
   Object[] prmP00K015;
   prmP00K015 = new Object[] {
   new ParDef("UsrChaveParceiro",GXType.VarChar,40,0){Nullable=true} ,
   new ParDef("UsrCodigo",GXType.Decimal,10,0)
   };
   Object[] prmP00K016;
   prmP00K016 = new Object[] {
   };
   Object[] prmP00K017;
   prmP00K017 = new Object[] {
   new ParDef("AV85CFEUsrNome",GXType.VarChar,150,0)
   };
   Object[] prmP00K018;
   prmP00K018 = new Object[] {
   new ParDef("AV84FsuEmpCodigo",GXType.Decimal,18,0) ,
   new ParDef("AV78CAETipoCFE",GXType.Int16,3,0) ,
   new ParDef("AV77CAESerie",GXType.VarChar,1,0) ,
   new ParDef("AV80EmpCAENroIni",GXType.Int32,9,0) ,
   new ParDef("AV81EmpCAENroFim",GXType.Int32,9,0)
   };
   Object[] prmP00K019;
   prmP00K019 = new Object[] {
   new ParDef("AV25EmpCodigo",GXType.Int64,9,0)
   };
   // Reads of rows updated in the same pass (P00K03, P00K010) use UPDLOCK, while the other reads
   // use NOLOCK. P00K014 returns at most one row through TOP 1. P00K011 turns a PerCodigo of 0
   // into NULL. P00K018 returns a single COUNT(*) row.
   def= new CursorDef[] {
       new CursorDef("P00K02", "SELECT T1.[CAESeq], T1.[CAEDtaVencimento], T1.[CAESerie], T1.[CAETipoCFE], T1.[CAENroIni], T1.[CAENroFim], T1.[CAEQtdNroDisponiveis] FROM [TCAE001] T1 WITH (NOLOCK) WHERE T1.[CAEDtaVencimento] >= @Gx_date ORDER BY T1.[CAESeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K02,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K03", "SELECT [CAESeq], [FxaCodigo], [EmpCAENroIni], [EmpCAENroFim], [EmpCAEQtdNroDisponiveis] FROM [TCAE001Empresas] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K03,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K04", "SELECT [CAESeq], [FxaCodigo], [FsuEmpCodigo] FROM [TCAE001FxaEmpresas] WITH (NOLOCK) WHERE [CAESeq] = @CAESeq and [FxaCodigo] = @FxaCodigo ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K04,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K05", "UPDATE [TCAE001Empresas] SET [EmpCAEQtdNroDisponiveis]=@EmpCAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP00K05)
      ,new CursorDef("P00K06", "UPDATE [TCAE001] SET [CAEQtdNroDisponiveis]=@CAEQtdNroDisponiveis  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK,prmP00K06)
      ,new CursorDef("P00K07", "SELECT T1.[CFEUsrNome], T1.[CFEOrigem], T1.[CFEUsrCodigo], T1.[EmpCodigo], T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero] FROM [TCFE001] T1 WITH (NOLOCK) WHERE T1.[CFEUsrNome] <> ('') ORDER BY T1.[CFEtipo], T1.[CFESerie], T1.[CFENumero], T1.[EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K07,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K08", "UPDATE [TCFE001] SET [CFEUsrCodigo]=@CFEUsrCodigo  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP00K08)
      ,new CursorDef("P00K09", "SELECT T1.[UsrCodigo], T1.[UsrCorporativo], T1.[UsrTipo] FROM [TNUC002] T1 WITH (NOLOCK) WHERE T1.[UsrCorporativo] = 0 ORDER BY T1.[UsrCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K09,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K010", "SELECT [UsrCodigo], [PerCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K010,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K011", "UPDATE [TNUC002Empresas] SET [PerCodigo]=(CASE  WHEN @PerCodigo = 0 THEN NULL else @PerCodigo END)  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00K011)
      ,new CursorDef("P00K012", "UPDATE [TNUC002] SET [UsrTipo]=@UsrTipo  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmP00K012)
      ,new CursorDef("P00K013", "SELECT T1.[UsrCodigo], T1.[UsrTipo], T1.[UsrChaveParceiro] FROM [TNUC002] T1 WITH (NOLOCK) WHERE T1.[UsrTipo] = 'N' ORDER BY T1.[UsrCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K013,0,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K014", "SELECT TOP 1 [UsrCodigo], [PerCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K014,1,new Object[]{"Default","Default","Default"}, false, true )
      ,new CursorDef("P00K015", "UPDATE [TNUC002] SET [UsrChaveParceiro]=@UsrChaveParceiro  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmP00K015)
      ,new CursorDef("P00K016", "DELETE FROM [TNUC005] WHERE UsrChaveParceiro not in (select UsrChaveParceiro from TNUC002 where UsrChaveParceiro is not null)", GxErrorMask.GX_NOMASK,prmP00K016)
      ,new CursorDef("P00K017", "SELECT [UsrNome], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrNome] = @AV85CFEUsrNome ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K017,1,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K018", "SELECT COUNT(*) FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV84FsuEmpCodigo and [CFETipo] = @AV78CAETipoCFE and [CFESerie] = @AV77CAESerie and [CFENumero] >= @AV80EmpCAENroIni and [CFENumero] <= @AV81EmpCAENroFim ",false, GxErrorMask.GX_NOMASK, false, this,prmP00K018,1,new Object[]{"Default","Default","Default"}, false, false )
      ,new CursorDef("P00K019", "SELECT T1.[ProCodigo], T2.[EmpCodigo], T2.[EmpChaveParceiro] FROM ([TNUC009] T1 WITH (NOLOCK) INNER JOIN [TCFEAmbCli001T] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[ProCodigo] = @AV25EmpCodigo ORDER BY T1.[ProCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00K019,1,new Object[]{"Default","Default","Default"}, false, false )
     };
  }

  /// <summary>
  /// Copies the current row of a SELECT cursor into its buffers. Column numbers start at 1, and
  /// wasNull follows the read of the same column. Update and delete cursors have no case here.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // P00K02: the CAE row; buf[7] is the null flag for the available count read from column
           // 7.
           case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
           // P00K03: the sub-range row; buf[5] records whether EmpCAEQtdNroDisponiveis was null.
           case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
           // P00K04: the keys and the linked company code.
           case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
           // P00K07: the CFE row, with null flags for the user name (column 1) and the user code
           // (column 3).
           case 5 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((int[]) buf[8])[0] = rslt.getInt(7);
                return;
           // P00K09: user code, corporate flag and type.
           case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.getBool(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
           // P00K010: a user's company row; buf[2] is the null flag for PerCodigo.
           case 8 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
           // P00K013: user code, type and partner key, with the key's null flag.
           case 11 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
           // P00K014: the single company row of the user, same layout as P00K010.
           case 12 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
           // P00K017: user name and user code for name matching.
           case 15 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
           // P00K018: the one COUNT(*) value.
           case 16 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
           // P00K019: ProCodigo, the joined company code and its partner key.
           case 17 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
     }
  }

}
}
