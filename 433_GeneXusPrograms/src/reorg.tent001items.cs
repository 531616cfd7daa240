/*
 * Creates five SQL Server tables for a reorganization run, one method per table, all following the
 * same pattern. A method first tries CREATE TABLE; if that throws, it tries to remove an object of
 * that name as a table, then as a view, then as a function, stopping at the first drop that
 * succeeds, and then issues the same CREATE again. Every method shares the inherited RGZ command
 * field and the dsDefault data store, building a new GxCommand for each statement and calling Drop
 * on it after execution. No statement declares a foreign key, so the SQL shown puts no required
 * order on the five methods.
 */
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Builds TENT001ItemsSubRecargos, keyed by the five document columns, the item sequence
		/// and its own sequence, so one item can hold several rows, e.g. sub-sequences 1 and 2
		/// under item sequence 3.
		/// </summary>
		public void CreateTENT001ItemsSubRecargos( )
		{
			/* Using cursor RGZ */
			string sqlCommand = "";
			// The first CREATE sits in its own try so that a failure, such as an object with the
			// same name already existing, sends control into the drop cascade instead of out of
			// the method.
			try
			{
				// decimal(17,2) holds up to 15 integer digits and 2 decimals, e.g.
				// 123456789012345.67; the smallint sequence columns stop at 32767.
				sqlCommand = " CREATE TABLE [TENT001ItemsSubRecargos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteSubRcgSecuencial] smallint NOT NULL , [EntIteSubRcgTipo] smallint NOT NULL , [EntIteSubRcgMonto] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial]))  ";
				// RGZ is overwritten with a new GxCommand for every statement, and Drop is called
				// after each ExecuteStmt before the field is reassigned.
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// A successful DROP TABLE removes the existing table with all its rows, so running
				// this method against a populated database empties this table.
				try
				{
					sqlCommand = " DROP TABLE [TENT001ItemsSubRecargos] ";
					RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					// Reached only when DROP TABLE threw, for example because the name belongs to
					// a view rather than a table.
					try
					{
						sqlCommand = " DROP VIEW [TENT001ItemsSubRecargos] ";
						RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						// Last attempt; the empty catch swallows its failure, so control always
						// reaches the second CREATE. This statement uses mask 36, while the other
						// statements here use 33.
						try
						{
							sqlCommand = " DROP FUNCTION [TENT001ItemsSubRecargos] ";
							RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This text must stay identical to the first CREATE; changing only one copy makes
				// a fresh database and a rerun database end up with different tables. It is
				// outside any try, so a failure here leaves the method as an exception to the
				// caller.
				sqlCommand = " CREATE TABLE [TENT001ItemsSubRecargos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteSubRcgSecuencial] smallint NOT NULL , [EntIteSubRcgTipo] smallint NOT NULL , [EntIteSubRcgMonto] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubRcgSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Same cascade as CreateTENT001ItemsSubRecargos, for TENT001ItemsSubDescuentos; only the
		/// Dsc column names differ, so both tables share key shape and amount precision.
		/// </summary>
		public void CreateTENT001ItemsSubDescuentos( )
		{
			/* Using cursor RGZ */
			string sqlCommand = "";
			try
			{
				// Seven-column key: a second row with the same document, item sequence and
				// EntIteSubDscSecuencial is rejected by the PRIMARY KEY.
				sqlCommand = " CREATE TABLE [TENT001ItemsSubDescuentos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteSubDscSecuencial] smallint NOT NULL , [EntIteSubDscTipo] smallint NOT NULL , [EntIteSubDscMonto] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// If this DROP TABLE succeeds, the VIEW and FUNCTION attempts are skipped and
				// control goes straight to the recreate.
				try
				{
					sqlCommand = " DROP TABLE [TENT001ItemsSubDescuentos] ";
					RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sqlCommand = " DROP VIEW [TENT001ItemsSubDescuentos] ";
						RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sqlCommand = " DROP FUNCTION [TENT001ItemsSubDescuentos] ";
							RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Duplicate of the CREATE at the top of this method; keep both in step. A failure
				// here propagates.
				sqlCommand = " CREATE TABLE [TENT001ItemsSubDescuentos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteSubDscSecuencial] smallint NOT NULL , [EntIteSubDscTipo] smallint NOT NULL , [EntIteSubDscMonto] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteSubDscSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// Builds TENT001ItemsCodigos with the same create, drop, recreate sequence, here with two
		/// varchar columns in place of an amount.
		/// </summary>
		public void CreateTENT001ItemsCodigos( )
		{
			/* Using cursor RGZ */
			string sqlCommand = "";
			try
			{
				// EntIteCodTipCodigo allows up to 10 characters and EntIteCodCodigo up to 35, both
				// required.
				sqlCommand = " CREATE TABLE [TENT001ItemsCodigos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteCodSecuencial] smallint NOT NULL , [EntIteCodTipCodigo] varchar(10) NOT NULL , [EntIteCodCodigo] varchar(35) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Any rows in an existing TENT001ItemsCodigos are lost when this drop succeeds.
				try
				{
					sqlCommand = " DROP TABLE [TENT001ItemsCodigos] ";
					RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sqlCommand = " DROP VIEW [TENT001ItemsCodigos] ";
						RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sqlCommand = " DROP FUNCTION [TENT001ItemsCodigos] ";
							RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must match the first CREATE in this method, column for column.
				sqlCommand = " CREATE TABLE [TENT001ItemsCodigos] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteCodSecuencial] smallint NOT NULL , [EntIteCodTipCodigo] varchar(10) NOT NULL , [EntIteCodCodigo] varchar(35) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial], [EntIteCodSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// TENT001Items holds one row per item, keyed by the five document columns plus
		/// EntIteSecuencial; the three tables above repeat that six-column key as their prefix,
		/// though no constraint here links them.
		/// </summary>
		public void CreateTENT001Items( )
		{
			/* Using cursor RGZ */
			string sqlCommand = "";
			try
			{
				// Only EntItePreUnitario and EntIteNCM allow NULL; every other column must be
				// supplied. EntItePreUnitario is decimal(17,6), 11 integer digits and 6 decimals,
				// finer than the (17,2) amounts, and the smallmoney percentage columns are limited
				// to about plus or minus 214748.3648.
				sqlCommand = " CREATE TABLE [TENT001Items] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteIndFacturacion] smallint NOT NULL , [EntIteIndAgeResponsable] varchar(1) NOT NULL , [EntIteNombre] varchar(80) NOT NULL , [EntIteDescripcion] varchar(1000) NOT NULL , [EntIteCantidad] money NOT NULL , [EntIteUniMedida] varchar(4) NOT NULL , [EntItePreUnitario] decimal( 17, 6) NULL , [EntItePctDescuento] smallmoney NOT NULL , [EntIteMntDescuento] decimal( 17, 2) NOT NULL , [EntItePctRecargo] smallmoney NOT NULL , [EntIteMntRecargo] decimal( 17, 2) NOT NULL , [EntIteMonto] decimal( 17, 2) NOT NULL , [EntIteNCM] varchar(20) NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Same cascade as the other methods; dropping here discards every existing item
				// row.
				try
				{
					sqlCommand = " DROP TABLE [TENT001Items] ";
					RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sqlCommand = " DROP VIEW [TENT001Items] ";
						RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sqlCommand = " DROP FUNCTION [TENT001Items] ";
							RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must stay identical to the first CREATE, including which two columns allow NULL.
				sqlCommand = " CREATE TABLE [TENT001Items] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntIteSecuencial] smallint NOT NULL , [EntIteIndFacturacion] smallint NOT NULL , [EntIteIndAgeResponsable] varchar(1) NOT NULL , [EntIteNombre] varchar(80) NOT NULL , [EntIteDescripcion] varchar(1000) NOT NULL , [EntIteCantidad] money NOT NULL , [EntIteUniMedida] varchar(4) NOT NULL , [EntItePreUnitario] decimal( 17, 6) NULL , [EntItePctDescuento] smallmoney NOT NULL , [EntIteMntDescuento] decimal( 17, 2) NOT NULL , [EntItePctRecargo] smallmoney NOT NULL , [EntIteMntRecargo] decimal( 17, 2) NOT NULL , [EntIteMonto] decimal( 17, 2) NOT NULL , [EntIteNCM] varchar(20) NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
		/// <summary>
		/// TENT001RetencionesPercepciones hangs off the document key only, with EntRetPerSecuencial
		/// as the sixth key column, so its rows belong to a document rather than to an item.
		/// </summary>
		public void CreateTENT001RetencionesPercepciones( )
		{
			/* Using cursor RGZ */
			string sqlCommand = "";
			try
			{
				// Both value columns are decimal(17,2) and NOT NULL, so a row needs both amounts
				// even when one is zero.
				sqlCommand = " CREATE TABLE [TENT001RetencionesPercepciones] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRetPerSecuencial] smallint NOT NULL , [EntRetPerCodigo] varchar(8) NOT NULL , [EntRetPerValor] decimal( 17, 2) NOT NULL , [EntRetPerValorCreditoFiscal] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sqlCommand = " DROP TABLE [TENT001RetencionesPercepciones] ";
					RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sqlCommand = " DROP VIEW [TENT001RetencionesPercepciones] ";
						RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
						RGZ.ErrorMask = (GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// As in the other methods, a failure of this final drop is ignored and
							// the recreate below still runs.
							sqlCommand = " DROP FUNCTION [TENT001RetencionesPercepciones] ";
							RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
							RGZ.ErrorMask = (GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Identical to the first CREATE in this method; any error here reaches the caller
				// uncaught.
				sqlCommand = " CREATE TABLE [TENT001RetencionesPercepciones] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntRetPerSecuencial] smallint NOT NULL , [EntRetPerCodigo] varchar(8) NOT NULL , [EntRetPerValor] decimal( 17, 2) NOT NULL , [EntRetPerValorCreditoFiscal] decimal( 17, 2) NOT NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntRetPerSecuencial]))  ";
				RGZ = new GxCommand(dsDefault.Db, sqlCommand, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}
}
