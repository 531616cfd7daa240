/*
 * Rebuilds two SQL Server triggers on table TWEB001 that keep TWEB002 holding a running count of
 * rows per year, month, RUC, branch code and CFE type. `executePrivate` first asks `pnuc089` for
 * the database kind and an error text. Only for "sqlserver" does it run `S111`, which builds SQL
 * text in `AV10SQL` and hands each finished batch to `S121` to execute and commit. For "oracle" it
 * calls `S131`, which has no statements; for "mysql" and "postgresql" it does nothing. Every path
 * ends in `cleanup`, which closes connections only when this instance owns its context.
 */
using System;
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Windows;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure with no cursors of its own; all SQL runs as raw statements built at run time.
	/// </summary>
	public class pupd045 : GXWinProcedure
	{
		/// <summary>
		/// Statement text handed to `GxCommand` by `S121`: a leading space followed by the current
		/// `AV10SQL`.
		/// </summary>
		private string cmdBuffer ;
		/// <summary>
		/// Checked after each subroutine call; when true, the caller stops at once
		/// (`executePrivate` also runs `cleanup` first).
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// DECLARE block built once in `S111` and pasted into both trigger bodies, so the insert
		/// and delete triggers use the same local variables.
		/// </summary>
		private string AV12SQLVariables;
		/// <summary>
		/// Batch being built; `S121` runs it and resets it to empty, so each batch starts from
		/// nothing.
		/// </summary>
		private string AV10SQL;
		private string AV9ErrorDsc;
		private string AV8DBMS;
		/// <summary>
		/// The "Default" data store, whose connection `S121` executes against and commits.
		/// </summary>
		private IGxDataStore dsDefault ;
		GxCommand RGZ ;
		GeneXus.Data.NTier.IDataStoreProvider pr_default;

		/// <summary>
		/// Standalone start: creates its own context and loads the data stores; `IsMain` true makes
		/// `cleanup` close the connections.
		/// </summary>
		public pupd045( int hnd ,
							ModelContext jContext ) : base(hnd, jContext)
		{
			this.IsMain = true;
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			this.context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore("Default");
		}
		/// <summary>
		/// Same as the handle-taking constructor but without a handle; `executeSubmit` uses it for
		/// the background instance.
		/// </summary>
		public pupd045( )
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			this.context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: shares the caller's context, and `IsMain` false
		/// leaves the caller's connections open at `cleanup`.
		/// </summary>
		public pupd045(IGxContext context) : base(-1, null)
		{
			this.context = context;	
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pupd045(IGxContext context, int hnd, ModelContext jContext) : base(hnd, jContext)
		{
			this.context = context;
         	this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}


		/// <summary>
		/// `initialize` must come first: it resets the string fields and creates `pr_default`
		/// before `executePrivate` uses them.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread. Its context takes the submit settings
		/// from this one, and it is initialized here on the calling thread; the caller does not
		/// wait for it to finish.
		/// </summary>
		public void executeSubmit( )
		{
			pupd045 objpupd045;
			objpupd045 = new pupd045();
			objpupd045.context.SetSubmitInitialConfig(context);
			objpupd045.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpupd045);
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log under "Design", then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pupd045)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The SQL only runs when `pnuc089` returned an empty error text and a non-empty DBMS name,
		/// both judged after trimming trailing spaces. For example, "sqlserver" with an empty error
		/// leads to `S111`, while any error text goes straight to `cleanup`.
		/// </summary>
		void executePrivate( )
		{
			AV9ErrorDsc = "";
			new pnuc089(context, remoteHandle, jContext ).execute( out  AV8DBMS, out  AV9ErrorDsc) ;
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8DBMS))) )
			{
				if ( StringUtil.StrCmp(AV8DBMS, "sqlserver") == 0 )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else if ( StringUtil.StrCmp(AV8DBMS, "mysql") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV8DBMS, "postgresql") == 0 )
				{
				}
				else if ( StringUtil.StrCmp(AV8DBMS, "oracle") == 0 )
				{
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			else
			{
				// No DBMS name, or `pnuc089` reported an error: close without running any SQL.
				this.cleanup();
				if (true) return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Runs four batches in this order: drop the insert trigger, create it, drop the delete
		/// trigger, create it. `S121` is called between them because SQL Server requires `CREATE
		/// TRIGGER` to be the first statement of its batch; joining a drop and a create in one
		/// batch would make the create fail.
		/// </summary>
		protected void S111( )
		{
			/* 'CRIAR_TRIGGERS_PARA_CALCULAR_TOTALIZACAO' Routine */
			AV12SQLVariables = "";
			// Each declaration is tab-indented and ends with a newline, so the block can be pasted
			// directly after AS in a trigger body.
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @EmpRuc varchar(12);" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @EmpCodDGISucursal smallint;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @CFETipo smallint;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @CFESerie varchar(2);" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @CFENumero int;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @EmpCodigo int;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @CFEFchEnvio datetime;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @ano int;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @mes int;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @TotCFECantidad int;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @contCFE int;" + StringUtil.NewLine( );
			AV12SQLVariables = AV12SQLVariables + "	DECLARE @cont int;" + StringUtil.NewLine( );


			AV10SQL = "";
			// Drops the trigger only if sysobjects lists it with type 'TR', so running this
			// procedure again does not fail on the first run's trigger.
			AV10SQL = AV10SQL + "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'trgInsertWEB001' AND type = 'TR') " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "BEGIN " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	DROP TRIGGER trgInsertWEB001" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			AV10SQL = AV10SQL + "CREATE TRIGGER trgInsertWEB001 ON TWEB001 " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "AFTER INSERT " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "AS " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + AV12SQLVariables;
			AV10SQL = AV10SQL + "	" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	-- tratar INSERT com mais de 1 registro, exemplo: INSERT INTO table (1,1), (1,2), (2,2), ..." + StringUtil.NewLine( );
			// One INSERT can add several rows. The loop numbers the rows of `inserted` with
			// ROW_NUMBER ordered by `WebCFENumero` and handles row `@cont`, counting down. For
			// example, 3 rows give `@cont` = 3, 2, 1, so each row is handled once.
			AV10SQL = AV10SQL + "	SET @cont = (SELECT COUNT(*) AS tot FROM inserted);" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	-- Navega nos registros (para quando houver mais de 1)" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	WHILE (@cont>0) " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	BEGIN" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		SELECT @EmpRuc=i.WebEmpRuc, @EmpCodDGISucursal=i.WebEmpCodDGISucursal, @CFETipo=i.WebCFETipo, @CFESerie=i.WebCFESerie, " + StringUtil.NewLine( );
			// Year and month are taken from `WebCFEFchEnvio`; together with RUC, branch and type
			// they form the key of the TWEB002 total row.
			AV10SQL = AV10SQL + "		@CFENumero=i.WebCFENumero, @EmpCodigo=i.WebEmpCodigo, @ano=DATEPART(YEAR,i.WebCFEFchEnvio), @mes=DATEPART(MONTH, i.WebCFEFchEnvio)" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		FROM (" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			SELECT ROW_NUMBER() OVER(ORDER BY i.WebCFENumero) AS Row, " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			i.WebEmpRuc, i.WebEmpCodDGISucursal, i.WebCFETipo, i.WebCFESerie, i.WebCFENumero, i.WebEmpCodigo, i.WebCFEFchEnvio" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			FROM inserted i" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		) AS i " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		WHERE Row = @cont" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		-- verifica se existe o registro na TWEB002" + StringUtil.NewLine( );
			// Counts total rows for the key. If one exists, it is raised by 1; otherwise it is
			// created with count 1. For example, the first row for a key inserts 1, and the second
			// raises it to 2.
			AV10SQL = AV10SQL + "		SET @contCFE = (SELECT COUNT(*) AS ExisteContador FROM TWEB002 " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			WHERE TotCFEAno = @ano AND TotCFEMes = @mes AND TotCFEEmpRUC = @EmpRuc AND TotCFEEmpCodDGISucursal = @EmpCodDGISucursal AND TotCFETipo = @CFETipo);" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		IF @contCFE > 0  -- Existe na TWEB002" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		BEGIN" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			UPDATE TWEB002 SET TotCFECantidad = TotCFECantidad+1" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			WHERE TotCFEAno = @ano AND TotCFEMes = @mes AND TotCFEEmpRUC = @EmpRuc AND TotCFEEmpCodDGISucursal = @EmpCodDGISucursal AND TotCFETipo = @CFETipo;" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		END " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		ELSE -- Não existe na TWEB002" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		BEGIN " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			INSERT INTO TWEB002(TotCFEAno,TotCFEMes,TotCFEEmpRUC,TotCFEEmpCodDGISucursal,TotCFETipo,TotCFECantidad)" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			VALUES (@ano, @mes, @EmpRuc, @EmpCodDGISucursal, @CFETipo, 1);" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		END; -- IF Existe na TWEB002" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		-- Variavel de controle do WHILE" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		SET @cont = @cont -1" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	END;" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "-- Fim da trigger de insert" + StringUtil.NewLine( );
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			AV10SQL = AV10SQL + "IF EXISTS (SELECT name FROM sysobjects WHERE name = 'trgDeleteWEB001' AND type = 'TR') " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "BEGIN " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	DROP TRIGGER trgDeleteWEB001" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "END;" + StringUtil.NewLine( );
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			// The delete trigger walks the rows of `deleted` with the same countdown as the insert
			// trigger.
			AV10SQL = AV10SQL + "CREATE TRIGGER trgDeleteWEB001 ON TWEB001" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "AFTER DELETE" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "AS" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + AV12SQLVariables;
			AV10SQL = AV10SQL + "	" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	-- tratar DELETE com mais de 1 registro" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	SET @cont = (SELECT COUNT(*) AS tot FROM deleted);" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	-- Navega nos registros (para quando houver mais de 1)" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	WHILE (@cont>0) " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	BEGIN" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		SELECT @EmpRuc=i.WebEmpRuc, @EmpCodDGISucursal=i.WebEmpCodDGISucursal, @CFETipo=i.WebCFETipo, @CFESerie=i.WebCFESerie, " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		@CFENumero=i.WebCFENumero, @EmpCodigo=i.WebEmpCodigo, @ano=DATEPART(YEAR,i.WebCFEFchEnvio), @mes=DATEPART(MONTH, i.WebCFEFchEnvio)" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		FROM (" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			SELECT ROW_NUMBER() OVER(ORDER BY i.WebCFENumero) AS Row, " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			i.WebEmpRuc, i.WebEmpCodDGISucursal, i.WebCFETipo, i.WebCFESerie, i.WebCFENumero, i.WebEmpCodigo, i.WebCFEFchEnvio" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			FROM deleted i" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		) AS i " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		WHERE Row = @cont" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		-- Com certeza existe o registro dos totais na TWEB002 (a trigger de insert cria ele)" + StringUtil.NewLine( );
			// Lowers the key's count by 1, then reads it back. If it reaches 0, the total row is
			// deleted; for example, a count of 1 becomes 0 and the row goes. If no total row
			// exists, the UPDATE changes nothing and the read gives NULL, so nothing is deleted.
			AV10SQL = AV10SQL + "		UPDATE TWEB002 SET TotCFECantidad = TotCFECantidad-1 " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		WHERE TotCFEAno = @ano AND TotCFEMes = @mes AND TotCFEEmpRUC = @EmpRuc AND TotCFEEmpCodDGISucursal = @EmpCodDGISucursal AND TotCFETipo = @CFETipo;" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		-- verifica se existe o registro dos totais na TWEB002" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		SET @TotCFECantidad = (SELECT TotCFECantidad FROM TWEB002 " + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			WHERE TotCFEAno = @ano AND TotCFEMes = @mes AND TotCFEEmpRUC = @EmpRuc AND TotCFEEmpCodDGISucursal = @EmpCodDGISucursal AND TotCFETipo = @CFETipo);" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		-- Se o total está 0, exclui o registro" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		IF @TotCFECantidad = 0" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		BEGIN" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "			DELETE FROM TWEB002 WHERE TotCFEAno = @ano AND TotCFEMes = @mes AND TotCFEEmpRUC = @EmpRuc AND TotCFEEmpCodDGISucursal = @EmpCodDGISucursal AND TotCFETipo = @CFETipo;" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		END;" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		-- Variavel de controle do WHILE" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "		SET @cont = @cont -1" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "	END;" + StringUtil.NewLine( );
			AV10SQL = AV10SQL + "-- Fim da trigger de delete" + StringUtil.NewLine( );
			/* Execute user subroutine: S121 */
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
		}

		/// <summary>
		/// Called for "oracle"; it has no statements, so no SQL is run for that DBMS.
		/// </summary>
		protected void S131( )
		{
		}

		/// <summary>
		/// Executes `AV10SQL` as a single statement on the default data store with error mask
		/// GX_NOMASK | GX_MASKLOOPLOCK, drops the command, and commits. Because of this, each
		/// earlier batch is already committed when the next one runs. Clearing `AV10SQL` afterwards
		/// is what lets `S111` append the next batch to an empty string.
		/// </summary>
		protected void S121( )
		{
			cmdBuffer = " " + AV10SQL;
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			context.CommitDataStores("PUPD045");
			AV10SQL = "";
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context;
		/// `exitApplication` runs in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all string state and creates `pr_default` with an empty cursor list, since the
		/// statements go through `GxCommand` instead.
		/// </summary>
		public override void initialize( )
		{
			AV9ErrorDsc = "";
			AV8DBMS = "";
			AV12SQLVariables = "";
			AV10SQL = "";
			cmdBuffer = "";
			pr_default = new DataStoreProvider(context, new pupd045__default(),
				new Object[][]{
						 }
			);
			// Clears any earlier error code held in the context.
			context.Gx_err = 0;
		}
	}

	/// <summary>
	/// Data-store helper with no cursors; its parameter and result methods have no statements
	/// because the procedure defines no cursors.
	/// </summary>
	public class pupd045__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// `def` is static, so the empty definition array is created on the first call and
			// shared by all instances.
			if ( def == null )
			{
				 def = new CursorDef[] {
					};
			 }
		 }

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
		}
	}

	/// <summary>
	/// Passes `hnd` and `jContext` to the `GXJWin` base and adds nothing else.
	/// </summary>
	public class  pupd026_wrapper : GXJWin
	{
		public  pupd026_wrapper( int hnd ,
						  com.genexus.ModelContext jContext)
			: base(hnd, jContext)
		{
		}
	}

}
