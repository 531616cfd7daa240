/*
 * Creates or rebuilds a set of SQL Server tables and two of their indexes inside the partial reorg
 * class, one public method per table. Each method runs DDL text through the shared RGZ field
 * against dsDefault. The pattern is the same throughout: attempt CREATE TABLE, and if that throws,
 * drop whatever object holds the name (table, then view, then function) and run the same CREATE
 * again. Index creation follows the same idea with a single DROP INDEX before retrying. No foreign
 * keys are declared, so the link between parent and child tables rests only on matching leading
 * key columns.
 */
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Builds TNUC048Processos, keyed by SolSequencial plus SolProSequencial. The leading
		/// column matches the key of TNUC048, so each parent row can own many process rows. Nothing
		/// here ties the two tables together at the database level.
		/// </summary>
		public void CreateTNUC048Processos( )
		{
			// One buffer is reused for every statement in the method, so it always holds the SQL
			// of the most recent step, including the one that failed.
			string cmdBuffer="" ;

			try
			{
				// decimal(10) has no scale, so both key columns hold whole numbers of up to ten
				// digits; SolProcesso is a smallint and cannot be null.
				cmdBuffer=" CREATE TABLE [TNUC048Processos] ([SolSequencial] decimal( 10) NOT NULL , [SolProSequencial] decimal( 10) NOT NULL , [SolProcesso] smallint NOT NULL , PRIMARY KEY([SolSequencial], [SolProSequencial]))  ";
				// Every step builds a fresh command object on the default data store's connection
				// and stores it in RGZ, replacing the previous one.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				// The error mask is set before each ExecuteStmt, so each statement decides
				// separately which database error kinds are masked.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				// Drop is reached only when ExecuteStmt returns normally; a throwing statement
				// jumps straight to the catch with RGZ still pointing at the failed command.
				RGZ.Drop();
			}
			catch
			{
				// The first CREATE failed, usually because the name is already taken. A table is
				// tried first, then a view, then a function, so whichever object kind owns the
				// name is removed. Dropping a table here discards its rows.
				try
				{
					cmdBuffer=" DROP TABLE [TNUC048Processos] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC048Processos] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// This is the last step of the removal chain. It uses a different mask
							// from the earlier steps, and its empty catch below means a failure
							// here is ignored silently.
							cmdBuffer=" DROP FUNCTION [TNUC048Processos] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The second CREATE sits outside the nested tries. If the name is still occupied,
				// or the statement fails for another reason, the exception leaves the method and
				// reaches its caller.
				cmdBuffer=" CREATE TABLE [TNUC048Processos] ([SolSequencial] decimal( 10) NOT NULL , [SolProSequencial] decimal( 10) NOT NULL , [SolProcesso] smallint NOT NULL , PRIMARY KEY([SolSequencial], [SolProSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TNUC048Socios and then its secondary index. The index block runs only after the
		/// table block has completed, either on the first CREATE or on the retry. If the retry
		/// throws, the index is never attempted.
		/// </summary>
		public void CreateTNUC048Socios( )
		{
			string cmdBuffer="" ;

			try
			{
				// The composite key pairs SolSequencial with SocSequencial, so a given pair can
				// appear only once, while either value alone may repeat.
				cmdBuffer=" CREATE TABLE [TNUC048Socios] ([SolSequencial] decimal( 10) NOT NULL , [SocSequencial] decimal( 10) NOT NULL , PRIMARY KEY([SolSequencial], [SocSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TNUC048Socios] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC048Socios] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC048Socios] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Same definition as the first attempt. It must stay identical to the first
				// CREATE, or a rebuilt table would differ from a freshly created one.
				cmdBuffer=" CREATE TABLE [TNUC048Socios] ([SolSequencial] decimal( 10) NOT NULL , [SocSequencial] decimal( 10) NOT NULL , PRIMARY KEY([SolSequencial], [SocSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// Creates a nonclustered index on SocSequencial alone. Rows can then be found by that
			// column, which is the second key column and cannot use the primary key for such
			// lookups.
			try
			{
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC048SOCIOS1] ON [TNUC048Socios] ([SocSequencial] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// The DROP INDEX is not wrapped in its own try, so if the index does not exist and
				// the first CREATE failed for another reason, this throws and the method ends
				// without the index.
				cmdBuffer=" DROP INDEX [ITNUC048SOCIOS1] ON [TNUC048Socios] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Recreates the index under the same name. The table must already exist, which the
				// earlier block guarantees whenever execution reaches this point.
				cmdBuffer=" CREATE NONCLUSTERED INDEX [ITNUC048SOCIOS1] ON [TNUC048Socios] ([SocSequencial] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TNUC048, the parent whose single-column key SolSequencial begins the keys of
		/// TNUC048Processos and TNUC048Socios. Callers creating the children first still succeed,
		/// because no constraint refers to this table.
		/// </summary>
		public void CreateTNUC048( )
		{
			string cmdBuffer="" ;

			try
			{
				// SolCodProduto is decimal(20), twice the digits of the key column. Both name-like
				// columns are varchar(150) and required.
				cmdBuffer=" CREATE TABLE [TNUC048] ([SolSequencial] decimal( 10) NOT NULL , [SolNomSoftware] varchar(150) NOT NULL , [SolCodProduto] decimal( 20) NOT NULL , [SolSolSoftware] smallint NOT NULL , [SolModulo] varchar(150) NOT NULL , PRIMARY KEY([SolSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TNUC048] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC048] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC048] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Reached only after the removal chain. Any data that was in an existing TNUC048
				// table is gone at this point.
				cmdBuffer=" CREATE TABLE [TNUC048] ([SolSequencial] decimal( 10) NOT NULL , [SolNomSoftware] varchar(150) NOT NULL , [SolCodProduto] decimal( 20) NOT NULL , [SolSolSoftware] smallint NOT NULL , [SolModulo] varchar(150) NOT NULL , PRIMARY KEY([SolSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds DeclaracionClientesSolProc, the deepest level of the declaration tables. Its key
		/// repeats the six key columns of DeclaracionClientesSol and adds DecCliSolProcSec.
		/// </summary>
		public void CreateDeclaracionClientesSolProc( )
		{
			string cmdBuffer="" ;

			try
			{
				// Seven key columns: DecRuc, DecAno, DecMes, DecSec, DecCliSec, DecCliSolSec,
				// DecCliSolProcSec. For example, two process rows under the same solicitation
				// differ only in the last column, such as 1 and 2. The two datetime columns are
				// the only nullable ones.
				cmdBuffer=" CREATE TABLE [DeclaracionClientesSolProc] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliSolSec] smallint NOT NULL , [DecCliSolProcSec] smallint NOT NULL , [DecCliSolProcTipoRegistro] smallint NOT NULL , [DecCliSolProcTipo] smallint NOT NULL , [DecCliSolProcFechaDesde] datetime NULL , [DecCliSolProcFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec], [DecCliSolProcSec]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [DeclaracionClientesSolProc] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [DeclaracionClientesSolProc] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [DeclaracionClientesSolProc] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry repeats the full definition. Any column change has to be made in both
				// CREATE strings of this method.
				cmdBuffer=" CREATE TABLE [DeclaracionClientesSolProc] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliSolSec] smallint NOT NULL , [DecCliSolProcSec] smallint NOT NULL , [DecCliSolProcTipoRegistro] smallint NOT NULL , [DecCliSolProcTipo] smallint NOT NULL , [DecCliSolProcFechaDesde] datetime NULL , [DecCliSolProcFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec], [DecCliSolProcSec]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds DeclaracionClientesSol, keyed by the five DeclaracionClientes key columns plus
		/// DecCliSolSec. It sits between DeclaracionClientes and DeclaracionClientesSolProc in the
		/// key chain.
		/// </summary>
		public void CreateDeclaracionClientesSol( )
		{
			string cmdBuffer="" ;

			try
			{
				// DecCliSolCodPro is a twenty-digit whole number. The from and to datetime columns
				// accept null, so an open-ended or undated range can be stored.
				cmdBuffer=" CREATE TABLE [DeclaracionClientesSol] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliSolSec] smallint NOT NULL , [DecCliSolTipoRegistro] smallint NOT NULL , [DecCliSolCodPro] decimal( 20) NOT NULL , [DecCliSolTipo] smallint NOT NULL , [DecCliSolFechaDesde] datetime NULL , [DecCliSolFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [DeclaracionClientesSol] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [DeclaracionClientesSol] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [DeclaracionClientesSol] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Failure of this second attempt propagates, so a caller sees an exception only
				// when both the original create and the rebuild fail.
				cmdBuffer=" CREATE TABLE [DeclaracionClientesSol] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliSolSec] smallint NOT NULL , [DecCliSolTipoRegistro] smallint NOT NULL , [DecCliSolCodPro] decimal( 20) NOT NULL , [DecCliSolTipo] smallint NOT NULL , [DecCliSolFechaDesde] datetime NULL , [DecCliSolFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds DeclaracionClientes and a unique index over it. The index step runs after the
		/// table is in place, with the same drop-and-retry handling used for the TNUC048Socios
		/// index.
		/// </summary>
		public void CreateDeclaracionClientes( )
		{
			string cmdBuffer="" ;

			try
			{
				// The key ends in DecCliSec, an int rather than a smallint like the other sequence
				// columns. A declaration identified by the first four columns can therefore hold
				// client rows numbered beyond 32767.
				cmdBuffer=" CREATE TABLE [DeclaracionClientes] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliRUC] char(12) NOT NULL , [DecClirRazSocial] varchar(150) NOT NULL , [DecCliTipo] smallint NOT NULL , [DecCliTipoRegistro] smallint NOT NULL , [DecCliFechaDesde] datetime NULL , [DecCliFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [DeclaracionClientes] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [DeclaracionClientes] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [DeclaracionClientes] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				cmdBuffer=" CREATE TABLE [DeclaracionClientes] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliRUC] char(12) NOT NULL , [DecClirRazSocial] varchar(150) NOT NULL , [DecCliTipo] smallint NOT NULL , [DecCliTipoRegistro] smallint NOT NULL , [DecCliFechaDesde] datetime NULL , [DecCliFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}

			// Enforces one row per client RUC inside each declaration, in addition to the primary
			// key on DecCliSec.
			try
			{
				// Uniqueness covers DecRuc, DecAno, DecMes, DecSec and DecCliRUC. Two rows sharing
				// those four declaration values and the same DecCliRUC are rejected even with
				// different DecCliSec values, such as 1 and 2. Creating this index on a rebuilt,
				// empty table cannot fail on existing duplicates.
				cmdBuffer=" CREATE UNIQUE NONCLUSTERED INDEX [UDECLARACIONCLIENTES] ON [DeclaracionClientes] ([DecRuc] ,[DecAno] ,[DecMes] ,[DecSec] ,[DecCliRUC] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Runs unguarded, like the other index recovery. A failure here, such as the index
				// being absent, leaves the method without recreating the index.
				cmdBuffer=" DROP INDEX [UDECLARACIONCLIENTES] ON [DeclaracionClientes] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				cmdBuffer=" CREATE UNIQUE NONCLUSTERED INDEX [UDECLARACIONCLIENTES] ON [DeclaracionClientes] ([DecRuc] ,[DecAno] ,[DecMes] ,[DecSec] ,[DecCliRUC] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TINH003, keyed by LicEmpInhRUT and LicEmpInhCodDGI. It uses only the table
		/// recovery chain and creates no index.
		/// </summary>
		public void CreateTINH003( )
		{
			string cmdBuffer="" ;

			try
			{
				// The RUT column is char(12), so shorter values are stored padded to twelve
				// characters. LicEmpInhCasaPrincipal holds a single character. Activation and
				// change dates are required, while the inactivation date may be null.
				cmdBuffer=" CREATE TABLE [TINH003] ([LicEmpInhRUT] char(12) NOT NULL , [LicEmpInhCodDGI] smallint NOT NULL , [LicEmpInhEmpCodigo] decimal( 10) NOT NULL , [LicEmpInhNombreSucursal] varchar(34) NOT NULL , [LicEmpInhChaveSocio] varchar(32) NOT NULL , [LicEmpInhCasaPrincipal] varchar(1) NOT NULL , [LicEmpInhFechaActivacion] datetime NOT NULL , [LicEmpInhFechaInactivacion] datetime NULL , [LicEmpInhFechaCambio] datetime NOT NULL , PRIMARY KEY([LicEmpInhRUT], [LicEmpInhCodDGI]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TINH003] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TINH003] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TINH003] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The definition matches the first attempt exactly. A rebuild therefore yields the
				// same structure as a first-time creation, but without the earlier rows.
				cmdBuffer=" CREATE TABLE [TINH003] ([LicEmpInhRUT] char(12) NOT NULL , [LicEmpInhCodDGI] smallint NOT NULL , [LicEmpInhEmpCodigo] decimal( 10) NOT NULL , [LicEmpInhNombreSucursal] varchar(34) NOT NULL , [LicEmpInhChaveSocio] varchar(32) NOT NULL , [LicEmpInhCasaPrincipal] varchar(1) NOT NULL , [LicEmpInhFechaActivacion] datetime NOT NULL , [LicEmpInhFechaInactivacion] datetime NULL , [LicEmpInhFechaCambio] datetime NOT NULL , PRIMARY KEY([LicEmpInhRUT], [LicEmpInhCodDGI]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TNUC035LicInHouseDetallado, whose key begins with the three key columns of
		/// TNUC035LicInHouse and adds LicInhDetRUT and LicInhDetCodDGI. Each monthly summary can
		/// then have many detail rows, one per RUT and code pair.
		/// </summary>
		public void CreateTNUC035LicInHouseDetallado( )
		{
			string cmdBuffer="" ;

			try
			{
				// Five key columns. For example, for SocSequencial 7, year 2020 and month 3, each
				// distinct pair of RUT and code gives one row. All columns are NOT NULL, unlike
				// the parent's count columns.
				cmdBuffer=" CREATE TABLE [TNUC035LicInHouseDetallado] ([SocSequencial] decimal( 10) NOT NULL , [LicInhAno] smallint NOT NULL , [LicInhMes] smallint NOT NULL , [LicInhDetRUT] char(12) NOT NULL , [LicInhDetCodDGI] smallint NOT NULL , [LicInhDetEmpCodigo] decimal( 10) NOT NULL , [LicInhDetNombreSucursal] varchar(34) NOT NULL , [LicInhDetCasaPrincipal] varchar(1) NOT NULL , [LicInhDetFechaActivacion] datetime NOT NULL , PRIMARY KEY([SocSequencial], [LicInhAno], [LicInhMes], [LicInhDetRUT], [LicInhDetCodDGI]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TNUC035LicInHouseDetallado] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC035LicInHouseDetallado] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC035LicInHouseDetallado] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// The retry is the last attempt. If it fails, the exception goes to the caller
				// with cmdBuffer still holding this CREATE text.
				cmdBuffer=" CREATE TABLE [TNUC035LicInHouseDetallado] ([SocSequencial] decimal( 10) NOT NULL , [LicInhAno] smallint NOT NULL , [LicInhMes] smallint NOT NULL , [LicInhDetRUT] char(12) NOT NULL , [LicInhDetCodDGI] smallint NOT NULL , [LicInhDetEmpCodigo] decimal( 10) NOT NULL , [LicInhDetNombreSucursal] varchar(34) NOT NULL , [LicInhDetCasaPrincipal] varchar(1) NOT NULL , [LicInhDetFechaActivacion] datetime NOT NULL , PRIMARY KEY([SocSequencial], [LicInhAno], [LicInhMes], [LicInhDetRUT], [LicInhDetCodDGI]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TNUC035LicInHouse, one row per SocSequencial, year and month, holding license
		/// counts. Its key forms the prefix of the detailed table's key.
		/// </summary>
		public void CreateTNUC035LicInHouse( )
		{
			string cmdBuffer="" ;

			try
			{
				// LicInhCantidad is required, but the main-office and branch counts are nullable
				// decimal(18) columns. A row can therefore carry a total while the split is left
				// null.
				cmdBuffer=" CREATE TABLE [TNUC035LicInHouse] ([SocSequencial] decimal( 10) NOT NULL , [LicInhAno] smallint NOT NULL , [LicInhMes] smallint NOT NULL , [LicInhCantidad] decimal( 18) NOT NULL , [LicInhCasPriCantidad] decimal( 18) NULL , [LicInhSucCantidad] decimal( 18) NULL , PRIMARY KEY([SocSequencial], [LicInhAno], [LicInhMes]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					cmdBuffer=" DROP TABLE [TNUC035LicInHouse] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						cmdBuffer=" DROP VIEW [TNUC035LicInHouse] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							cmdBuffer=" DROP FUNCTION [TNUC035LicInHouse] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKFOREIGNKEY ;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Reached only through the catch above. The table created here starts empty,
				// whatever object previously held the name.
				cmdBuffer=" CREATE TABLE [TNUC035LicInHouse] ([SocSequencial] decimal( 10) NOT NULL , [LicInhAno] smallint NOT NULL , [LicInhMes] smallint NOT NULL , [LicInhCantidad] decimal( 18) NOT NULL , [LicInhCasPriCantidad] decimal( 18) NULL , [LicInhSucCantidad] decimal( 18) NULL , PRIMARY KEY([SocSequencial], [LicInhAno], [LicInhMes]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false,null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
