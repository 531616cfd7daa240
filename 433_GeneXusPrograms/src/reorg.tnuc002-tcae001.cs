/*
 * Creates five SQL Server tables and their secondary indexes as steps of a GeneXus reorganization,
 * with one public method per table. Each method first tries CREATE TABLE. If that throws, it tries
 * to drop a table, then a view, then a function of the same name, stopping at the first drop that
 * succeeds, and then issues CREATE TABLE again. Each index is then built the same way: a failed
 * CREATE is answered by DROP INDEX and a second CREATE. Every statement runs through a new
 * GxCommand stored in the shared RGZ field and bound to dsDefault, so overlapping calls on one
 * instance would overwrite each other's command. None of the CREATE TABLE statements declares a
 * foreign key, and the methods don't call one another, so the shown code imposes no order among
 * them.
 */
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Builds the table keyed on UsrCodigo plus UsrLogSeq, so one UsrCodigo can hold many rows
		/// told apart by UsrLogSeq. UsrLogDescricao is required and capped at 5000 characters,
		/// while UsrLogObjeto and UsrLogEmpCodigo may be NULL.
		/// </summary>
		public void CreateTNUC002UsrLog( )
		{
			// Holds the SQL text of the statement about to run. It is rewritten before each
			// command and read only when that command is built.
			string cmdBuffer="" ;
			try
			{
				// When no object named TNUC002UsrLog exists, this succeeds and the whole catch
				// block below is skipped, so nothing is dropped.
				cmdBuffer=" CREATE TABLE [TNUC002UsrLog] ([UsrCodigo] decimal( 10) NOT NULL , [UsrLogSeq] decimal( 10) NOT NULL , [UsrLogDatahora] datetime NOT NULL , [UsrLogDescricao] varchar(5000) NOT NULL , [UsrLogObjeto] varchar(100) NULL , [UsrLogEmpCodigo] decimal( 10) NULL , PRIMARY KEY([UsrCodigo], [UsrLogSeq]))  " ;
				// Every statement gets a fresh command, stored in the shared RGZ field and built
				// on dsDefault's connection; the other four methods reuse the same field in the
				// same way.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Reached when CREATE TABLE threw, for example because the name is already taken.
				// The drops are nested so each runs only if the one before it threw. If
				// TNUC002UsrLog is a view, DROP TABLE fails, DROP VIEW succeeds and DROP FUNCTION
				// is never tried. A successful DROP TABLE discards the old table together with its
				// rows.
				try
				{
					cmdBuffer=" DROP TABLE [TNUC002UsrLog] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC002UsrLog] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC002UsrLog] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
							// This is the last step of the chain, and the only drop here that sets
							// GX_MASKNOTFOUND in place of GX_NOMASK. Its empty catch below means
							// the chain itself never throws, even when all three drops fail.
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This second CREATE TABLE, identical to the first, sits outside any inner try. If
				// the name is still taken or the statement fails for another reason, the exception
				// leaves the method and the index step never runs.
				cmdBuffer=" CREATE TABLE [TNUC002UsrLog] ([UsrCodigo] decimal( 10) NOT NULL , [UsrLogSeq] decimal( 10) NOT NULL , [UsrLogDatahora] datetime NOT NULL , [UsrLogDescricao] varchar(5000) NOT NULL , [UsrLogObjeto] varchar(100) NULL , [UsrLogEmpCodigo] decimal( 10) NULL , PRIMARY KEY([UsrCodigo], [UsrLogSeq]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only once the table exists, because the index is defined on TNUC002UsrLog. On
			// every path that reaches here the table was just created, so it holds no rows yet.
			try
			{
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC002USRLOG1] ON [TNUC002UsrLog] ([UsrCodigo] ,[UsrLogEmpCodigo] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// A failed CREATE INDEX is met by dropping any index of that name on the table and
				// creating it again. Neither statement is wrapped in a try, so an exception here
				// reaches the caller.
				cmdBuffer=" DROP INDEX [ITNUC002USRLOG1] ON [TNUC002UsrLog] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC002USRLOG1] ON [TNUC002UsrLog] ([UsrCodigo] ,[UsrLogEmpCodigo] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Runs the same create-or-replace sequence for TNUC004. Its key spans EmpCodigo, UsrCodigo
		/// and SisObjNome, so a given SisObjNome can appear once per EmpCodigo and UsrCodigo pair.
		/// The four smallint columns are all NOT NULL, so every insert must supply each of them.
		/// </summary>
		public void CreateTNUC004( )
		{
			string cmdBuffer="" ;
			try
			{
				cmdBuffer=" CREATE TABLE [TNUC004] ([EmpCodigo] decimal( 10) NOT NULL , [UsrCodigo] decimal( 10) NOT NULL , [SisObjNome] varchar(100) NOT NULL , [ObjUsrAlterar] smallint NOT NULL , [ObjUsrExcluir] smallint NOT NULL , [ObjUsrIncluir] smallint NOT NULL , [ObjUsrConsultar] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [UsrCodigo], [SisObjNome]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same fallback as in CreateTNUC002UsrLog, here aimed at whatever object already
				// holds the name TNUC004.
				try
				{
					cmdBuffer=" DROP TABLE [TNUC004] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC004] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC004] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Only this recreate and the index steps after it can throw out of the method; the
				// drop chain above swallows its own last failure.
				cmdBuffer=" CREATE TABLE [TNUC004] ([EmpCodigo] decimal( 10) NOT NULL , [UsrCodigo] decimal( 10) NOT NULL , [SisObjNome] varchar(100) NOT NULL , [ObjUsrAlterar] smallint NOT NULL , [ObjUsrExcluir] smallint NOT NULL , [ObjUsrIncluir] smallint NOT NULL , [ObjUsrConsultar] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [UsrCodigo], [SisObjNome]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// ITNUC0041 indexes SisObjNome alone. That is the third key column, so the primary
			// key, which leads with EmpCodigo, does not order rows by it.
			try
			{
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0041] ON [TNUC004] ([SisObjNome] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer=" DROP INDEX [ITNUC0041] ON [TNUC004] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0041] ON [TNUC004] ([SisObjNome] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// ITNUC0042 puts UsrCodigo before EmpCodigo, the reverse of their order in the primary
			// key. It runs after ITNUC0041, so an exception escaping that step stops the method
			// before this one.
			try
			{
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0042] ON [TNUC004] ([UsrCodigo] ,[EmpCodigo] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer=" DROP INDEX [ITNUC0042] ON [TNUC004] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC0042] ON [TNUC004] ([UsrCodigo] ,[EmpCodigo] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates TNUC002Empresas keyed on UsrCodigo plus EmpCodigo, so each pair appears at most
		/// once. PerCodigo is the one nullable column.
		/// </summary>
		public void CreateTNUC002Empresas( )
		{
			string cmdBuffer="" ;
			try
			{
				cmdBuffer=" CREATE TABLE [TNUC002Empresas] ([UsrCodigo] decimal( 10) NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [PerCodigo] decimal( 10) NULL , PRIMARY KEY([UsrCodigo], [EmpCodigo]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// A DROP TABLE that succeeds ends the chain here, and the table is rebuilt
					// empty below.
					cmdBuffer=" DROP TABLE [TNUC002Empresas] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC002Empresas] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC002Empresas] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer=" CREATE TABLE [TNUC002Empresas] ([UsrCodigo] decimal( 10) NOT NULL , [EmpCodigo] decimal( 10) NOT NULL , [PerCodigo] decimal( 10) NULL , PRIMARY KEY([UsrCodigo], [EmpCodigo]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// ITNUC002EMPRESAS1 covers EmpCodigo alone. That is the second key column, which
				// the primary key, led by UsrCodigo, does not sort by first.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC002EMPRESAS1] ON [TNUC002Empresas] ([EmpCodigo] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer=" DROP INDEX [ITNUC002EMPRESAS1] ON [TNUC002Empresas] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC002EMPRESAS1] ON [TNUC002Empresas] ([EmpCodigo] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates TNUC002, keyed on UsrCodigo alone, then two indexes that both lead with
		/// UsrEmail. Ten of its twenty columns are NOT NULL, and UsrTipo holds a single character.
		/// </summary>
		public void CreateTNUC002( )
		{
			string cmdBuffer="" ;
			try
			{
				cmdBuffer=" CREATE TABLE [TNUC002] ([UsrCodigo] decimal( 10) NOT NULL , [UsrEmail] varchar(80) NOT NULL , [UsrSenha] varchar(250) NOT NULL , [UsrNome] varchar(120) NOT NULL , [UsrCorporativo] BIT NOT NULL , [UsrAtivo] BIT NOT NULL , [UsrAutenticacao] smallint NOT NULL , [UsrWebSincronizar] BIT NOT NULL , [UsrWebCodigo] decimal( 10) NULL , [UsrWebEliminar] BIT NOT NULL , [UsrTipo] varchar(1) NOT NULL , [UsrChaveParceiro] varchar(40) NULL , [UsrChaveWhiteLabel] varchar(100) NULL , [UsrSal] uniqueidentifier NULL , [UsrEmailConfirmado] BIT NULL , [UsrEmailConfirmadoData] datetime NULL , [UsrEmailLimiteLogin] datetime NULL , [UsrIdInHouseOrigem] uniqueidentifier NULL , [UsrTpoLogin] smallint NULL , [UsrSSORetrato] varchar(1000) NULL , PRIMARY KEY([UsrCodigo]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TNUC002] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC002] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC002] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer=" CREATE TABLE [TNUC002] ([UsrCodigo] decimal( 10) NOT NULL , [UsrEmail] varchar(80) NOT NULL , [UsrSenha] varchar(250) NOT NULL , [UsrNome] varchar(120) NOT NULL , [UsrCorporativo] BIT NOT NULL , [UsrAtivo] BIT NOT NULL , [UsrAutenticacao] smallint NOT NULL , [UsrWebSincronizar] BIT NOT NULL , [UsrWebCodigo] decimal( 10) NULL , [UsrWebEliminar] BIT NOT NULL , [UsrTipo] varchar(1) NOT NULL , [UsrChaveParceiro] varchar(40) NULL , [UsrChaveWhiteLabel] varchar(100) NULL , [UsrSal] uniqueidentifier NULL , [UsrEmailConfirmado] BIT NULL , [UsrEmailConfirmadoData] datetime NULL , [UsrEmailLimiteLogin] datetime NULL , [UsrIdInHouseOrigem] uniqueidentifier NULL , [UsrTpoLogin] smallint NULL , [UsrSSORetrato] varchar(1000) NULL , PRIMARY KEY([UsrCodigo]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// UTNUC002 is UNIQUE on UsrEmail. Once it exists, an insert or update that repeats
				// an email already in the table is rejected. The table is empty at this point, so
				// the build cannot fail on duplicate data.
				cmdBuffer=" CREATE UNIQUE NONCLUSTERED INDEX [UTNUC002] ON [TNUC002] ([UsrEmail] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The index is rebuilt with the same UNIQUE definition, so the rule on UsrEmail
				// holds whichever branch runs.
				cmdBuffer=" DROP INDEX [UTNUC002] ON [TNUC002] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE UNIQUE NONCLUSTERED INDEX [UTNUC002] ON [TNUC002] ([UsrEmail] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// UTNUC0021 is non-unique, with UsrEmail first and UsrSenha second. It has its own
				// try block, so it runs only if the UTNUC002 step did not throw.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0021] ON [TNUC002] ([UsrEmail] ,[UsrSenha] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer=" DROP INDEX [UTNUC0021] ON [TNUC002] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTNUC0021] ON [TNUC002] ([UsrEmail] ,[UsrSenha] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Creates TCAE001 keyed on CAESeq alone, then three indexes that all lead with CAERuc.
		/// CAERuc is char(12), so SQL Server pads shorter values with trailing spaces to 12
		/// characters. CAEVerDados, at decimal(18), is the widest numeric column.
		/// </summary>
		public void CreateTCAE001( )
		{
			string cmdBuffer="" ;
			try
			{
				// CAENroIni and CAENroFim are int, so each is limited to 2147483647. CAEId, at
				// decimal(11), allows one more digit than the decimal(10) columns.
				cmdBuffer=" CREATE TABLE [TCAE001] ([CAESeq] decimal( 10) NOT NULL , [CAERuc] char(12) NOT NULL , [CAEId] decimal( 11) NOT NULL , [CAESerie] varchar(2) NOT NULL , [CAENroIni] int NOT NULL , [CAENroFim] int NOT NULL , [CAEDtaAutorizacao] datetime NOT NULL , [CAEDtaVencimento] datetime NOT NULL , [CAEPadrao] varchar(1) NOT NULL , [CAETipoCFE] smallint NOT NULL , [CAEDtaEnvMailLimite] datetime NULL , [CAEFchHorCambiado] datetime NULL , [CAEQtdNroDisponiveis] int NULL , [CAEEspecial] varchar(1) NULL , [CAECCECodigo] decimal( 10) NULL , [CAEVerDados] decimal( 18) NULL , [CAETipoCAEEspecial] smallint NULL , [CAESeqInHouse] decimal( 10) NULL , [CAEMigradoInHouse] BIT NULL , [CAENormaExoneracion] varchar(40) NULL , PRIMARY KEY([CAESeq]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TCAE001] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TCAE001] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TCAE001] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer=" CREATE TABLE [TCAE001] ([CAESeq] decimal( 10) NOT NULL , [CAERuc] char(12) NOT NULL , [CAEId] decimal( 11) NOT NULL , [CAESerie] varchar(2) NOT NULL , [CAENroIni] int NOT NULL , [CAENroFim] int NOT NULL , [CAEDtaAutorizacao] datetime NOT NULL , [CAEDtaVencimento] datetime NOT NULL , [CAEPadrao] varchar(1) NOT NULL , [CAETipoCFE] smallint NOT NULL , [CAEDtaEnvMailLimite] datetime NULL , [CAEFchHorCambiado] datetime NULL , [CAEQtdNroDisponiveis] int NULL , [CAEEspecial] varchar(1) NULL , [CAECCECodigo] decimal( 10) NULL , [CAEVerDados] decimal( 18) NULL , [CAETipoCAEEspecial] smallint NULL , [CAESeqInHouse] decimal( 10) NULL , [CAEMigradoInHouse] BIT NULL , [CAENormaExoneracion] varchar(40) NULL , PRIMARY KEY([CAESeq]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// UTCAE001 is non-unique. It orders each CAERuc's rows by CAESeq descending, so
				// the highest CAESeq for a given CAERuc comes first in the index.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE001] ON [TCAE001] ([CAERuc] ,[CAESeq] DESC) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer=" DROP INDEX [UTCAE001] ON [TCAE001] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE001] ON [TCAE001] ([CAERuc] ,[CAESeq] DESC) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// This five-column index sorts by CAERuc and CAETipoCFE, then CAEPadrao
				// descending, then the two dates ascending. Within one CAERuc and CAETipoCFE, rows
				// with a higher CAEPadrao character sort first.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE0011] ON [TCAE001] ([CAERuc] ,[CAETipoCFE] ,[CAEPadrao] DESC,[CAEDtaVencimento] ,[CAEDtaAutorizacao] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// As in the other index steps, this drop sets GX_MASKNOTFOUND while every CREATE
				// sets GX_NOMASK. Both statements are outside any try, so an exception here ends
				// the method.
				cmdBuffer=" DROP INDEX [UTCAE0011] ON [TCAE001] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE0011] ON [TCAE001] ([CAERuc] ,[CAETipoCFE] ,[CAEPadrao] DESC,[CAEDtaVencimento] ,[CAEDtaAutorizacao] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Pairs CAERuc with CAEFchHorCambiado descending. That column is nullable, and
				// rows where it is NULL are still indexed: with DESC, SQL Server places them after
				// all dated rows of the same CAERuc.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE0012] ON [TCAE001] ([CAERuc] ,[CAEFchHorCambiado] DESC) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				cmdBuffer=" DROP INDEX [UTCAE0012] ON [TCAE001] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// This is the last statement of the method; when it returns, TCAE001 and its three
				// indexes exist.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [UTCAE0012] ON [TCAE001] ([CAERuc] ,[CAEFchHorCambiado] DESC) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
