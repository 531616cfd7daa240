/*
 * Each method creates one SQL Server table in the default data store. All seven tables share the
 * five leading key columns EmpRuc, EntRutEmi, EntTipo, EntSerie and EntNumero, and each adds its
 * own sequence column or columns. Every method first tries a plain CREATE TABLE. On any exception
 * it tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same name, going on only while
 * each attempt throws and swallowing the last failure. It then runs CREATE again outside any try,
 * so a second failure reaches the caller. Every statement is a new GxCommand stored in the
 * class-level RGZ field, executed and then dropped. CreateTENT001Subtotales also builds an index,
 * with its own drop-and-recreate fallback.
 */
using GeneXus.Reorg;
using GeneXus.DataAccess;
using GeneXus.Data.ADO;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates TENT001MotivosRechazo with a six-column primary key: the five document columns
		/// plus EntRchSecuencial. That column is decimal(10) with scale 0, so it holds whole
		/// numbers of up to ten digits. EntRchDetalle and EntRchNivel are the only nullable
		/// columns.
		/// </summary>
		public void CreateTENT001MotivosRechazo()
		{
			string statement;
			// The first attempt assumes the name is free. Any exception, whatever its cause, sends
			// control to the cleanup chain in the catch.
			try
			{
				// The literal is built from concatenated pieces, some split inside a name such as
				// EntRchSecuencial. The pieces join without added spaces, so an edit must leave
				// every name whole once joined. The same text appears again for the retry, and the
				// two copies must stay identical.
				statement = " CREATE TABLE [TENT001MotivosRechazo] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL"+
				" , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRchSecuenc"+
				"ial] decimal( 10) NOT NULL , [EntRchMotivo] varchar(3) NOT NULL , [EntRchGlosa] varchar(50) NOT NULL , [En"+
				"tRchDetalle] varchar(500) NULL , [EntRchNivel] smallint NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo"+
				"], [EntSerie], [EntNumero], [EntRchSecuencial]))  ";
				// RGZ is overwritten by every statement in every method here. Two of these methods
				// running at once would therefore replace each other's command.
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				// The mask is set before execution. The same two flags are used for every CREATE
				// and for the table and view drops.
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				// Releases the command after the statement has run; the next statement builds its
				// own.
				RGZ.Drop();
			}
			catch
			{
				// The chain tries table, view and function in that order and stops at the first
				// drop that succeeds. Example: on a rerun where the table already exists, CREATE
				// fails, DROP TABLE succeeds, and the view and function drops are never tried.
				try
				{
					statement = " DROP TABLE [TENT001MotivosRechazo] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						// Reached only when DROP TABLE threw, for example because the name belongs
						// to a view rather than a table.
						statement = " DROP VIEW [TENT001MotivosRechazo] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// This is the last drop attempt. Its empty catch swallows any failure,
							// so the drop chain itself never throws.
							statement = " DROP FUNCTION [TENT001MotivosRechazo] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							// Unlike the other drops, this mask pairs GX_MASKLOCKERR with
							// GX_MASKLOOPLOCK instead of GX_MASKNOTFOUND.
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry sits inside the outer catch but outside any try. If the name still
				// cannot be created, for instance when all three drops failed, the exception
				// leaves the method.
				statement = " CREATE TABLE [TENT001MotivosRechazo] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL"+
				" , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRchSecuenc"+
				"ial] decimal( 10) NOT NULL , [EntRchMotivo] varchar(3) NOT NULL , [EntRchGlosa] varchar(50) NOT NULL , [En"+
				"tRchDetalle] varchar(500) NULL , [EntRchNivel] smallint NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo"+
				"], [EntSerie], [EntNumero], [EntRchSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}		public void CreateTENT001Retornos()
		{
			// Builds TENT001Retornos with the same create, drop-chain and retry steps. Its sixth
			// key column, EntRetSecuencial, is decimal(10). Every column is NOT NULL, so each
			// insert must supply EntRefFchHora and an EntRetDescripcion of up to 5000 characters.
			string statement;
			try
			{
				statement = " CREATE TABLE [TENT001Retornos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL ,"+
				" [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRetSecuenci"+
				"al] decimal( 10) NOT NULL , [EntRefFchHora] datetime NOT NULL , [EntRetMotivo] varchar(3) NOT NULL , [EntR"+
				"etDescripcion] varchar(5000) NOT NULL , [EntRetLogTipo] smallint NOT NULL , PRIMARY KEY([EmpRuc], [EntRutE"+
				"mi], [EntTipo], [EntSerie], [EntNumero], [EntRetSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					statement = " DROP TABLE [TENT001Retornos] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						statement = " DROP VIEW [TENT001Retornos] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							statement = " DROP FUNCTION [TENT001Retornos] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry copy of the CREATE above. A column change must be made in both literals,
				// or a rerun would build a different table than a first run.
				statement = " CREATE TABLE [TENT001Retornos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL ,"+
				" [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRetSecuenci"+
				"al] decimal( 10) NOT NULL , [EntRefFchHora] datetime NOT NULL , [EntRetMotivo] varchar(3) NOT NULL , [EntR"+
				"etDescripcion] varchar(5000) NOT NULL , [EntRetLogTipo] smallint NOT NULL , PRIMARY KEY([EmpRuc], [EntRutE"+
				"mi], [EntTipo], [EntSerie], [EntNumero], [EntRetSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}		public void CreateTENT001Referencias()
		{
			// EntRefSecuencial is a smallint here, so the per-document sequence tops out at 32767,
			// unlike the decimal(10) sequences of the two tables before it.
			string statement;
			try
			{
				// EntRefMonto is decimal(17,2): up to 15 integer digits and 2 decimals.
				// EntRefTipCambio is smallmoney, limited to about plus or minus 214748 with four
				// decimal places. The currency, amount and rate are the only nullable columns.
				statement = " CREATE TABLE [TENT001Referencias] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL"+
				" , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRefSecuen"+
				"cial] smallint NOT NULL , [EntRefIndGlobal] smallint NOT NULL , [EntRefCFETipo] smallint NOT NULL , [EntRe"+
				"fCFESerie] varchar(2) NOT NULL , [EntRefCFENumero] int NOT NULL , [EntRefRazon] varchar(90) NOT NULL , [E"+
				"ntRefCFEFecha] datetime NOT NULL , [EntRefTpoMoneda] varchar(3) NULL , [EntRefMonto] decimal( 17, 2) NULL "+
				", [EntRefTipCambio] smallmoney NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero"+
				"], [EntRefSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					statement = " DROP TABLE [TENT001Referencias] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						statement = " DROP VIEW [TENT001Referencias] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							statement = " DROP FUNCTION [TENT001Referencias] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				statement = " CREATE TABLE [TENT001Referencias] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL"+
				" , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRefSecuen"+
				"cial] smallint NOT NULL , [EntRefIndGlobal] smallint NOT NULL , [EntRefCFETipo] smallint NOT NULL , [EntRe"+
				"fCFESerie] varchar(2) NOT NULL , [EntRefCFENumero] int NOT NULL , [EntRefRazon] varchar(90) NOT NULL , [E"+
				"ntRefCFEFecha] datetime NOT NULL , [EntRefTpoMoneda] varchar(3) NULL , [EntRefMonto] decimal( 17, 2) NULL "+
				", [EntRefTipCambio] smallmoney NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero"+
				"], [EntRefSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}		public void CreateTENT001MediosPago()
		{
			// Payment rows are keyed by EntMedPagSecuencial. EntMedPagOrden is a separate NOT NULL
			// smallint outside the key, so two rows of one document may share an order value.
			string statement;
			try
			{
				// EntMedPagValor is decimal(17,2) and NOT NULL, and every column of this table is
				// required.
				statement = " CREATE TABLE [TENT001MediosPago] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL"+
				" , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntMedPagSec"+
				"uencial] smallint NOT NULL , [EntMedPagCodigo] smallint NOT NULL , [EntMedPagGlosa] varchar(100) NOT NULL "+
				", [EntMedPagOrden] smallint NOT NULL , [EntMedPagValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], ["+
				"EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					statement = " DROP TABLE [TENT001MediosPago] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						statement = " DROP VIEW [TENT001MediosPago] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							statement = " DROP FUNCTION [TENT001MediosPago] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry copy; it must match the literal in the try block character for character.
				statement = " CREATE TABLE [TENT001MediosPago] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL"+
				" , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntMedPagSec"+
				"uencial] smallint NOT NULL , [EntMedPagCodigo] smallint NOT NULL , [EntMedPagGlosa] varchar(100) NOT NULL "+
				", [EntMedPagOrden] smallint NOT NULL , [EntMedPagValor] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], ["+
				"EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntMedPagSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}		public void CreateTENT001DescuentosRecargos()
		{
			// Creates TENT001DescuentosRecargos. EntDscRcgTipMovimiento is varchar(1), a single
			// character, and EntDscRcgValor is decimal(17,2). All twelve columns are NOT NULL.
			string statement;
			try
			{
				// Here one split falls inside a type, char(12 followed by ) NOT NULL, so the type
				// is only valid once the pieces are joined.
				statement = " CREATE TABLE [TENT001DescuentosRecargos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12"+
				") NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [E"+
				"ntDscRcgSecuencial] smallint NOT NULL , [EntDscRcgTipMovimiento] varchar(1) NOT NULL , [EntDscRcgTipo] sm"+
				"allint NOT NULL , [EntDscRcgCodigo] smallint NOT NULL , [EntDscRcgGlosa] varchar(100) NOT NULL , [EntDscRc"+
				"gValor] decimal( 17, 2) NOT NULL , [EntDscRcgIndFacturacion] smallint NOT NULL , PRIMARY KEY([EmpRuc], [Ent"+
				"RutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					statement = " DROP TABLE [TENT001DescuentosRecargos] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						statement = " DROP VIEW [TENT001DescuentosRecargos] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							statement = " DROP FUNCTION [TENT001DescuentosRecargos] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry copy of the CREATE above, reached after the drop chain.
				statement = " CREATE TABLE [TENT001DescuentosRecargos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12"+
				") NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [E"+
				"ntDscRcgSecuencial] smallint NOT NULL , [EntDscRcgTipMovimiento] varchar(1) NOT NULL , [EntDscRcgTipo] sm"+
				"allint NOT NULL , [EntDscRcgCodigo] smallint NOT NULL , [EntDscRcgGlosa] varchar(100) NOT NULL , [EntDscRc"+
				"gValor] decimal( 17, 2) NOT NULL , [EntDscRcgIndFacturacion] smallint NOT NULL , PRIMARY KEY([EmpRuc], [Ent"+
				"RutEmi], [EntTipo], [EntSerie], [EntNumero], [EntDscRcgSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}		public void CreateTENT001Subtotales()
		{
			// This is the only method that also adds an index. That step runs only after the table
			// step completes without throwing, whether the first CREATE or the retry made the
			// table.
			string statement;
			try
			{
				statement = " CREATE TABLE [TENT001Subtotales] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NU"+
				"LL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntSubTot"+
				"Secuencial] smallint NOT NULL , [EntSubTotNumero] smallint NOT NULL , [EntSubTotGlosa] varchar(100) NOT N"+
				"ULL , [EntSubTotOrden] smallint NOT NULL , [EntSubTotMonto] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc"+
				"], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					statement = " DROP TABLE [TENT001Subtotales] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						statement = " DROP VIEW [TENT001Subtotales] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							statement = " DROP FUNCTION [TENT001Subtotales] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				statement = " CREATE TABLE [TENT001Subtotales] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NU"+
				"LL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntSubTot"+
				"Secuencial] smallint NOT NULL , [EntSubTotNumero] smallint NOT NULL , [EntSubTotGlosa] varchar(100) NOT N"+
				"ULL , [EntSubTotOrden] smallint NOT NULL , [EntSubTotMonto] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc"+
				"], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntSubTotSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// The index has its own fallback: on failure it drops the index by name and creates it
			// again, with no view or function chain.
			try
			{
				// The nonclustered index covers the five document columns plus EntSubTotOrden. It
				// is not declared UNIQUE, so it does not reject two subtotals of one document that
				// share an order value.
				statement = " CREATE NONCLUSTERED INDEX [UTENT001SUBTOTALES] ON [TENT001Subtotales] ([EmpRuc] ,[EntRutEm"+
				"i] ,[EntTipo] ,[EntSerie] ,[EntNumero] ,[EntSubTotOrden] ) ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Neither this DROP INDEX nor the CREATE after it is wrapped in a try, so a
				// failure in either leaves the method. Example: on a rerun where the index exists,
				// the first CREATE fails, this drop removes it, and the CREATE below rebuilds it.
				statement = " DROP INDEX [UTENT001SUBTOTALES] ON [TENT001Subtotales] ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				// This drop carries GX_MASKLOCKERR in its mask, as the DROP FUNCTION attempts do,
				// rather than the GX_MASKNOTFOUND used by the index CREATE.
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
				statement = " CREATE NONCLUSTERED INDEX [UTENT001SUBTOTALES] ON [TENT001Subtotales] ([EmpRuc] ,[EntRutEm"+
				"i] ,[EntTipo] ,[EntSerie] ,[EntNumero] ,[EntSubTotOrden] ) ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}		public void CreateTENT001ItemsRetencionesPercepc()
		{
			// This is the only table here with a seven-column key: the five document columns,
			// EntIteSecuencial and EntIteRetPerSecuencial. Each item of a document can therefore
			// hold several rows, one per EntIteRetPerSecuencial value.
			string statement;
			try
			{
				// EntIteRetPerTasa is a NOT NULL smallmoney, and the two amount columns are
				// decimal(17,2). EntIteRetPerInfoAdicional, up to 150 characters, is the only
				// nullable column.
				statement = " CREATE TABLE [TENT001ItemsRetencionesPercepc] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] ch"+
				"ar(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NUL"+
				"L , [EntIteSecuencial] smallint NOT NULL , [EntIteRetPerSecuencial] smallint NOT NULL , [EntIteRetPerCodig"+
				"o] varchar(8) NOT NULL , [EntIteRetPerTasa] smallmoney NOT NULL , [EntIteRetPerMntSujRetencion] decimal( "+
				"17, 2) NOT NULL , [EntIteRetPerMntRecencion] decimal( 17, 2) NOT NULL , [EntIteRetPerInfoAdicional] varch"+
				"ar(150) NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial],"+
				" [EntIteRetPerSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					statement = " DROP TABLE [TENT001ItemsRetencionesPercepc] ";
					RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						statement = " DROP VIEW [TENT001ItemsRetencionesPercepc] ";
						RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							statement = " DROP FUNCTION [TENT001ItemsRetencionesPercepc] ";
							RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKLOCKERR|GxErrorMask.GX_MASKLOOPLOCK);
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry copy reached after the drop chain. As in the other methods, a second
				// failure here escapes to the caller instead of being swallowed.
				statement = " CREATE TABLE [TENT001ItemsRetencionesPercepc] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] ch"+
				"ar(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NUL"+
				"L , [EntIteSecuencial] smallint NOT NULL , [EntIteRetPerSecuencial] smallint NOT NULL , [EntIteRetPerCodig"+
				"o] varchar(8) NOT NULL , [EntIteRetPerTasa] smallmoney NOT NULL , [EntIteRetPerMntSujRetencion] decimal( "+
				"17, 2) NOT NULL , [EntIteRetPerMntRecencion] decimal( 17, 2) NOT NULL , [EntIteRetPerInfoAdicional] varch"+
				"ar(150) NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial],"+
				" [EntIteRetPerSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, statement, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)(GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK);
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
