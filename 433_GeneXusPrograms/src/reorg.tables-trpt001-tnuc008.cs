/*
 * Creates six SQL Server tables and their secondary indexes for a schema reorganization, one
 * public method per table. Each method runs its DDL through a new GxCommand on dsDefault.Db and
 * stores it in the shared RGZ field, which is reassigned for every statement. If a CREATE TABLE
 * fails, the method removes whatever object already holds that name, trying a table, then a view,
 * then a function, and then creates the table again. Index creation follows a similar pattern: on
 * failure the index is dropped and rebuilt. None of the DDL declares foreign keys, so the methods
 * do not need each other's tables to succeed.
 */
using System;
using GeneXus.Data;
using GeneXus.DataAccess;
using GeneXus.Data.ADO;
using GeneXus.Reorg;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Builds TRPT001ResumoTotais, keyed on five columns: the three-column key also used by
		/// TRPT001 and TRPT001Resumo, plus ResTipCFE and ResTotSeq. Every column is NOT NULL. Each
		/// amount column is decimal(17,2), so it holds up to 15 integer digits and 2 fractional
		/// digits; 123456789012345.67 fits, but 1234567890123456.00 does not.
		/// </summary>
		public void CreateTRPT001ResumoTotais( )
		{
			string sDDL = "";
			// This is the first attempt. Any exception from it, for example because an object with
			// this name already exists, sends control to the catch block, which clears the name
			// and then retries.
			try
			{
				sDDL = " CREATE TABLE [TRPT001ResumoTotais] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResTotSeq] smallint NOT NULL , [ResTotDtaEmissao] datetime NOT NULL , [ResTotCodDGISucur] smallint NOT NULL , [ResTotMntNoGrv] decimal( 17, 2) NOT NULL , [ResTotMntExpyAsim] decimal( 17, 2) NOT NULL , [ResTotMntImpPerc] decimal( 17, 2) NOT NULL , [ResTotMntIVAenSusp] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResTotMntIVAOtra] decimal( 17, 2) NOT NULL , [ResMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResMntIVAOtra] decimal( 17, 2) NOT NULL , [ResIVATasaMin] smallint NOT NULL , [ResIVATasaBas] smallint NOT NULL , [ResTotMntTotal] decimal( 17, 2) NOT NULL , [ResTotMntRetenido] decimal( 17, 2) NOT NULL , [ResTotMntCreditoFiscal] decimal( 17, 2) NOT NULL , [ResPagosCtaTerceros] smallint NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq]))  ";
				// Each statement gets a new command bound to the default data store. It is
				// executed and then dropped, so after the statement RGZ refers only to the most
				// recent command.
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				// The cleanup chain tries DROP TABLE first, then DROP VIEW, then DROP FUNCTION.
				// Each later drop runs only if the earlier one threw. This handles whichever kind
				// of object currently occupies the name.
				try
				{
					sDDL = " DROP TABLE [TRPT001ResumoTotais] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch ( Exception )
				{
					try
					{
						sDDL = " DROP VIEW [TRPT001ResumoTotais] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch ( Exception )
					{
						try
						{
							sDDL = " DROP FUNCTION [TRPT001ResumoTotais] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
							// Only this DROP FUNCTION and the DROP INDEX statements combine
							// GX_MASKLOOPLOCK with the savepoint flag. Every other statement in
							// these methods uses GX_MASKNOTFOUND instead.
							RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch ( Exception )
						{
						}
					}
				}
				// This second CREATE TABLE is not inside a try block, so if it fails the exception
				// leaves the method. Its text repeats the first attempt word for word, and both
				// copies must be edited together or the retry will build a different table.
				sDDL = " CREATE TABLE [TRPT001ResumoTotais] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResTotSeq] smallint NOT NULL , [ResTotDtaEmissao] datetime NOT NULL , [ResTotCodDGISucur] smallint NOT NULL , [ResTotMntNoGrv] decimal( 17, 2) NOT NULL , [ResTotMntExpyAsim] decimal( 17, 2) NOT NULL , [ResTotMntImpPerc] decimal( 17, 2) NOT NULL , [ResTotMntIVAenSusp] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResTotMntIVAOtra] decimal( 17, 2) NOT NULL , [ResMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResMntIVAOtra] decimal( 17, 2) NOT NULL , [ResIVATasaMin] smallint NOT NULL , [ResIVATasaBas] smallint NOT NULL , [ResTotMntTotal] decimal( 17, 2) NOT NULL , [ResTotMntRetenido] decimal( 17, 2) NOT NULL , [ResTotMntCreditoFiscal] decimal( 17, 2) NOT NULL , [ResPagosCtaTerceros] smallint NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TRPT001Resumo with a four-column key: the TRPT001 key plus ResTipCFE. The
		/// ResCantDocs counters are decimal(10) with no fractional digits, so each holds whole
		/// numbers up to 9,999,999,999. ResXmlOrden is the only column that allows NULL.
		/// </summary>
		public void CreateTRPT001Resumo( )
		{
			string sDDL = "";
			try
			{
				sDDL = " CREATE TABLE [TRPT001Resumo] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResCantDocsUtil] decimal( 10) NOT NULL , [ResCantDocsMay_topeUI] decimal( 10) NOT NULL , [ResCantDocsAnulados] decimal( 10) NOT NULL , [ResCantDocsEmi] decimal( 10) NOT NULL , [ResXmlOrden] smallint NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					sDDL = " DROP TABLE [TRPT001Resumo] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch ( Exception )
				{
					try
					{
						sDDL = " DROP VIEW [TRPT001Resumo] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch ( Exception )
					{
						try
						{
							sDDL = " DROP FUNCTION [TRPT001Resumo] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch ( Exception )
						{
						}
					}
				}
				// Retry of the create after the name has been cleared. Keep this text identical to
				// the first attempt above.
				sDDL = " CREATE TABLE [TRPT001Resumo] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResCantDocsUtil] decimal( 10) NOT NULL , [ResCantDocsMay_topeUI] decimal( 10) NOT NULL , [ResCantDocsAnulados] decimal( 10) NOT NULL , [ResCantDocsEmi] decimal( 10) NOT NULL , [ResXmlOrden] smallint NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// This index step runs only after the table exists, because an exception from the
			// table section never reaches this point. If the CREATE INDEX throws, the handler
			// drops the index and creates it again. The drop and the recreate are not guarded, so
			// an exception from either one leaves the method.
			try
			{
				// Adds ResXmlOrden after the three key columns shared with TRPT001. Lookups that
				// start from that shared prefix can then also order or filter by ResXmlOrden.
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[ResXmlOrden] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sDDL = " DROP INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[ResXmlOrden] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TRPT001, keyed on RptRucEmi, RptDtaAssinatura and RptSeq, followed by three
		/// secondary indexes. The first five columns are NOT NULL. RptRepCodigo,
		/// RptIntentosRechazo, RptDtaGenerImpor and RptMigradoInHouse accept NULL, so existing rows
		/// need no values for them.
		/// </summary>
		public void CreateTRPT001( )
		{
			string sDDL = "";
			try
			{
				sDDL = " CREATE TABLE [TRPT001] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptTmstAssReporte] datetime NOT NULL , [RptStatus] smallint NOT NULL , [RptRepCodigo] decimal( 10) NULL , [RptIntentosRechazo] decimal( 10) NULL , [RptDtaGenerImpor] datetime NULL , [RptMigradoInHouse] BIT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					sDDL = " DROP TABLE [TRPT001] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch ( Exception )
				{
					try
					{
						sDDL = " DROP VIEW [TRPT001] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch ( Exception )
					{
						try
						{
							sDDL = " DROP FUNCTION [TRPT001] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch ( Exception )
						{
						}
					}
				}
				// Retry after the cleanup chain. It must match the first CREATE TABLE text
				// exactly.
				sDDL = " CREATE TABLE [TRPT001] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptTmstAssReporte] datetime NOT NULL , [RptStatus] smallint NOT NULL , [RptRepCodigo] decimal( 10) NULL , [RptIntentosRechazo] decimal( 10) NULL , [RptDtaGenerImpor] datetime NULL , [RptMigradoInHouse] BIT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Each of the three index blocks is independent. If one block has to drop and recreate
			// its index, the next block still runs afterwards, unless that drop or recreate itself
			// throws.
			try
			{
				// Appends RptStatus to the full primary key. A query that matches an exact key can
				// then read the status from the index alone.
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT001] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[RptStatus] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sDDL = " DROP INDEX [UTRPT001] ON [TRPT001] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT001] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[RptStatus] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The date and sequence are stored in descending order. For one RptRucEmi, rows
				// come back newest signature date first, and within one date the highest RptSeq
				// first.
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT0011] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] DESC,[RptSeq] DESC) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sDDL = " DROP INDEX [UTRPT0011] ON [TRPT001] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT0011] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] DESC,[RptSeq] DESC) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// Places RptStatus before the date. Rows for one RptRucEmi and one status are then
				// contiguous, ordered by descending RptDtaAssinatura, which suits filtering by
				// status and reading the latest entries first.
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT0012] ON [TRPT001] ([RptRucEmi] ,[RptStatus] ,[RptDtaAssinatura] DESC) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				sDDL = " DROP INDEX [UTRPT0012] ON [TRPT001] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [UTRPT0012] ON [TRPT001] ([RptRucEmi] ,[RptStatus] ,[RptDtaAssinatura] DESC) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TNUC011, keyed on the single column WsvCodigo, with no secondary index.
		/// WsvServidor, WsvURLBase and WsvDescricao are required text columns of at most 50, 100
		/// and 100 characters. WsvPorta, WsvTipo, WsvDireccion, WsvWebProtocol and WsvTimeOut may
		/// be NULL.
		/// </summary>
		public void CreateTNUC011( )
		{
			string sDDL = "";
			try
			{
				sDDL = " CREATE TABLE [TNUC011] ([WsvCodigo] decimal( 10) NOT NULL , [WsvAmbiente] smallint NOT NULL , [WsvProtocolo] smallint NOT NULL , [WsvServidor] varchar(50) NOT NULL , [WsvURLBase] varchar(100) NOT NULL , [WsvPorta] int NULL , [WsvDescricao] varchar(100) NOT NULL , [WsvTipo] smallint NULL , [WsvDireccion] varchar(300) NULL , [WsvWebProtocol] smallint NULL , [WsvTimeOut] decimal( 18) NULL , PRIMARY KEY([WsvCodigo]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					sDDL = " DROP TABLE [TNUC011] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch ( Exception )
				{
					try
					{
						sDDL = " DROP VIEW [TNUC011] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch ( Exception )
					{
						try
						{
							sDDL = " DROP FUNCTION [TNUC011] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch ( Exception )
						{
						}
					}
				}
				// Retry of the create after cleanup. It is unguarded, so a second failure
				// propagates to the caller.
				sDDL = " CREATE TABLE [TNUC011] ([WsvCodigo] decimal( 10) NOT NULL , [WsvAmbiente] smallint NOT NULL , [WsvProtocolo] smallint NOT NULL , [WsvServidor] varchar(50) NOT NULL , [WsvURLBase] varchar(100) NOT NULL , [WsvPorta] int NULL , [WsvDescricao] varchar(100) NOT NULL , [WsvTipo] smallint NULL , [WsvDireccion] varchar(300) NULL , [WsvWebProtocol] smallint NULL , [WsvTimeOut] decimal( 18) NULL , PRIMARY KEY([WsvCodigo]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TNUC015, with one row per UnsTabela value (at most 10 characters) because that
		/// column alone is the primary key. Inserting a second row with the same UnsTabela is
		/// rejected. UnsCodigo and UnsMaxCodigo are decimal(18) whole numbers, and both are
		/// required.
		/// </summary>
		public void CreateTNUC015( )
		{
			string sDDL = "";
			try
			{
				sDDL = " CREATE TABLE [TNUC015] ([UnsTabela] varchar(10) NOT NULL , [UnsCodigo] decimal( 18) NOT NULL , [UnsMaxCodigo] decimal( 18) NOT NULL , PRIMARY KEY([UnsTabela]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					sDDL = " DROP TABLE [TNUC015] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch ( Exception )
				{
					try
					{
						sDDL = " DROP VIEW [TNUC015] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch ( Exception )
					{
						try
						{
							sDDL = " DROP FUNCTION [TNUC015] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch ( Exception )
						{
						}
					}
				}
				// Retry after the name has been cleared. The column list must match the first
				// attempt.
				sDDL = " CREATE TABLE [TNUC015] ([UnsTabela] varchar(10) NOT NULL , [UnsCodigo] decimal( 18) NOT NULL , [UnsMaxCodigo] decimal( 18) NOT NULL , PRIMARY KEY([UnsTabela]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TNUC008Regras, a two-column table whose composite key makes each (EsqCodigo,
		/// EsqRegCodigo) pair unique. For example, (1, 5) and (2, 5) can coexist, but a second (1,
		/// 5) is rejected.
		/// </summary>
		public void CreateTNUC008Regras( )
		{
			string sDDL = "";
			try
			{
				sDDL = " CREATE TABLE [TNUC008Regras] ([EsqCodigo] decimal( 10) NOT NULL , [EsqRegCodigo] decimal( 10) NOT NULL , PRIMARY KEY([EsqCodigo], [EsqRegCodigo]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception e )
			{
				try
				{
					sDDL = " DROP TABLE [TNUC008Regras] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
					RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch ( Exception )
				{
					try
					{
						sDDL = " DROP VIEW [TNUC008Regras] ";
						RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
						RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch ( Exception )
					{
						try
						{
							sDDL = " DROP FUNCTION [TNUC008Regras] ";
							RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
							RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch ( Exception )
						{
						}
					}
				}
				// Retry of the table creation. A failure here leaves the method before the index
				// step runs.
				sDDL = " CREATE TABLE [TNUC008Regras] ([EsqCodigo] decimal( 10) NOT NULL , [EsqRegCodigo] decimal( 10) NOT NULL , PRIMARY KEY([EsqCodigo], [EsqRegCodigo]))  ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The primary key leads with EsqCodigo, so it cannot serve searches on
				// EsqRegCodigo alone. This index covers that case, for example finding every
				// EsqCodigo paired with EsqRegCodigo 5.
				sDDL = " CREATE NONCLUSTERED INDEX [ITNUC008REGRAS1] ON [TNUC008Regras] ([EsqRegCodigo] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch ( Exception )
			{
				// Drops the index before rebuilding it. If the index does not exist and the
				// earlier create failed for another reason, this statement throws and the method
				// ends without the index.
				sDDL = " DROP INDEX [ITNUC008REGRAS1] ON [TNUC008Regras] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [ITNUC008REGRAS1] ON [TNUC008Regras] ([EsqRegCodigo] ) ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKNOTFOUND;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}

}
