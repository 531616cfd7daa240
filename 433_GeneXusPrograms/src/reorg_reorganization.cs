/*
 * Creates SQL Server tables and nonclustered indexes for a schema reorganization, one method per
 * table. Each method puts a T-SQL statement in sDDL, wraps it in a GxCommand on dsDefault's
 * database, sets an ErrorMask, executes it and drops the command. Every command goes through the
 * shared RGZ field, which is overwritten by each new command. When a CREATE TABLE throws, the
 * method tries DROP TABLE, then DROP VIEW, then DROP FUNCTION on the same name, stopping at the
 * first that succeeds, and then runs the same CREATE again. Each index is created only after its
 * table step finishes; a failed index create is answered by dropping that index and creating it
 * again.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
/// <summary>
/// Builds TRPT001ResumoTotais with a five-column composite primary key; this method creates no
/// secondary index.
/// </summary>
public void CreateTRPT001ResumoTotais( )
{
	// Holds whichever statement is running now; it is reassigned before every command, so after an
	// exception it names the last statement tried.
	string sDDL = "";
	try
	{
		// The amount columns are decimal(17,2): 15 digits before the point and 2 after, so
		// 999999999999999.99 is the largest value that fits. The key repeats the TRPT001 key
		// columns and adds ResTipCFE and ResTotSeq.
		sDDL=" CREATE TABLE [TRPT001ResumoTotais] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResTotSeq] smallint NOT NULL , [ResTotDtaEmissao] datetime NOT NULL , [ResTotCodDGISucur] smallint NOT NULL , [ResTotMntNoGrv] decimal( 17, 2) NOT NULL , [ResTotMntExpyAsim] decimal( 17, 2) NOT NULL , [ResTotMntImpPerc] decimal( 17, 2) NOT NULL , [ResTotMntIVAenSusp] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResTotMntIVAOtra] decimal( 17, 2) NOT NULL , [ResMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResMntIVAOtra] decimal( 17, 2) NOT NULL , [ResIVATasaMin] smallint NOT NULL , [ResIVATasaBas] smallint NOT NULL , [ResTotMntTotal] decimal( 17, 2) NOT NULL , [ResTotMntRetenido] decimal( 17, 2) NOT NULL , [ResTotMntCreditoFiscal] decimal( 17, 2) NOT NULL , [ResPagosCtaTerceros] smallint NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		// The create and drop statements set mask 33, while the DROP FUNCTION and DROP INDEX
		// fallbacks set 36.
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		// The command is dropped right after it executes, before RGZ is pointed at the next
		// command.
		RGZ.Drop();
	}
	catch
	{
		// This branch runs only when the first CREATE threw. It clears any object with the same
		// name so the second CREATE can succeed.
		try
		{
			sDDL=" DROP TABLE [TRPT001ResumoTotais] ";
			RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			// Reached only if DROP TABLE threw, so the name may belong to a view instead.
			try
			{
				sDDL=" DROP VIEW [TRPT001ResumoTotais] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// This is the last cleanup attempt. Its empty catch swallows any failure, so
				// control always reaches the second CREATE below.
				try
				{
					sDDL=" DROP FUNCTION [TRPT001ResumoTotais] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
			}
		}
		// This repeats the first CREATE exactly. It has no catch, so if it throws again, the
		// exception goes to the caller.
		sDDL=" CREATE TABLE [TRPT001ResumoTotais] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResTotSeq] smallint NOT NULL , [ResTotDtaEmissao] datetime NOT NULL , [ResTotCodDGISucur] smallint NOT NULL , [ResTotMntNoGrv] decimal( 17, 2) NOT NULL , [ResTotMntExpyAsim] decimal( 17, 2) NOT NULL , [ResTotMntImpPerc] decimal( 17, 2) NOT NULL , [ResTotMntIVAenSusp] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResTotMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResTotMntIVAOtra] decimal( 17, 2) NOT NULL , [ResMntIVATasaMin] decimal( 17, 2) NOT NULL , [ResMntIVATasaBas] decimal( 17, 2) NOT NULL , [ResMntIVAOtra] decimal( 17, 2) NOT NULL , [ResIVATasaMin] smallint NOT NULL , [ResIVATasaBas] smallint NOT NULL , [ResTotMntTotal] decimal( 17, 2) NOT NULL , [ResTotMntRetenido] decimal( 17, 2) NOT NULL , [ResTotMntCreditoFiscal] decimal( 17, 2) NOT NULL , [ResPagosCtaTerceros] smallint NOT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE], [ResTotSeq]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
}

/// <summary>
/// Builds TRPT001Resumo and then its UTRPT001RESUMO index, in that order, since the index needs the
/// table.
/// </summary>
public void CreateTRPT001Resumo( )
{
	string sDDL = "";
	try
	{
		// The four key columns are all NOT NULL; ResXmlOrden is the only nullable column. The
		// decimal(10) columns have scale 0, so they hold whole numbers of up to 10 digits, with
		// 9999999999 as the largest.
		sDDL=" CREATE TABLE [TRPT001Resumo] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResCantDocsUtil] decimal( 10) NOT NULL , [ResCantDocsMay_topeUI] decimal( 10) NOT NULL , [ResCantDocsAnulados] decimal( 10) NOT NULL , [ResCantDocsEmi] decimal( 10) NOT NULL , [ResXmlOrden] smallint NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		try
		{
			sDDL=" DROP TABLE [TRPT001Resumo] ";
			RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				sDDL=" DROP VIEW [TRPT001Resumo] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL=" DROP FUNCTION [TRPT001Resumo] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
			}
		}
		sDDL=" CREATE TABLE [TRPT001Resumo] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [ResTipCFE] smallint NOT NULL , [ResCantDocsUtil] decimal( 10) NOT NULL , [ResCantDocsMay_topeUI] decimal( 10) NOT NULL , [ResCantDocsAnulados] decimal( 10) NOT NULL , [ResCantDocsEmi] decimal( 10) NOT NULL , [ResXmlOrden] smallint NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	// Reached only when the table step ended without an exception; any exception from the second
	// CREATE leaves the method before this point.
	try
	{
		// The index covers the first three key columns plus ResXmlOrden. Rows with a null
		// ResXmlOrden are still indexed.
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[ResXmlOrden] ) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		// The drop and the recreate below have no catch. If the drop throws, the recreate is
		// skipped and the exception goes to the caller.
		sDDL=" DROP INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)36;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT001RESUMO] ON [TRPT001Resumo] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[ResXmlOrden] ) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
}

/// <summary>
/// Builds TRPT001 and then its three indexes. If one index fallback throws, the indexes after it
/// are not attempted.
/// </summary>
public void CreateTRPT001( )
{
	string sDDL = "";
	try
	{
		// The three-column key (RptRucEmi, RptDtaAssinatura, RptSeq) is the prefix reused by the
		// other TRPT001 tables built in this class. Only RptTmstAssReporte and RptStatus are
		// required among the non-key columns.
		sDDL=" CREATE TABLE [TRPT001] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptTmstAssReporte] datetime NOT NULL , [RptStatus] smallint NOT NULL , [RptRepCodigo] decimal( 10) NULL , [RptIntentosRechazo] decimal( 10) NULL , [RptDtaGenerImpor] datetime NULL , [RptMigradoInHouse] BIT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		try
		{
			sDDL=" DROP TABLE [TRPT001] ";
			RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				sDDL=" DROP VIEW [TRPT001] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL=" DROP FUNCTION [TRPT001] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
			}
		}
		sDDL=" CREATE TABLE [TRPT001] ([RptRucEmi] char(12) NOT NULL , [RptDtaAssinatura] datetime NOT NULL , [RptSeq] int NOT NULL , [RptTmstAssReporte] datetime NOT NULL , [RptStatus] smallint NOT NULL , [RptRepCodigo] decimal( 10) NULL , [RptIntentosRechazo] decimal( 10) NULL , [RptDtaGenerImpor] datetime NULL , [RptMigradoInHouse] BIT NULL , PRIMARY KEY([RptRucEmi], [RptDtaAssinatura], [RptSeq]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	try
	{
		// This index has the full primary key followed by RptStatus, so RptStatus can be read from
		// the index without touching the table row.
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT001] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[RptStatus] ) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		// Same pattern as the other index fallbacks: drop with mask 36, then recreate. An error in
		// either step goes to the caller.
		sDDL=" DROP INDEX [UTRPT001] ON [TRPT001] ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)36;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT001] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] ,[RptSeq] ,[RptStatus] ) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	try
	{
		// The date and sequence are sorted DESC within each RptRucEmi. For one RptRucEmi, the rows
		// come in index order with the latest RptDtaAssinatura first, and within a date the
		// highest RptSeq first.
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT0011] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] DESC,[RptSeq] DESC) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		// The fallback drops UTRPT0011 and creates it again with the same definition.
		sDDL=" DROP INDEX [UTRPT0011] ON [TRPT001] ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)36;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT0011] ON [TRPT001] ([RptRucEmi] ,[RptDtaAssinatura] DESC,[RptSeq] DESC) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	try
	{
		// RptStatus comes second, so rows for one RptRucEmi and status sit together, newest date
		// first. The index does not help a search on RptStatus without RptRucEmi.
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT0012] ON [TRPT001] ([RptRucEmi] ,[RptStatus] ,[RptDtaAssinatura] DESC) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		// The drop and recreate are unguarded, as in the earlier index fallbacks.
		sDDL=" DROP INDEX [UTRPT0012] ON [TRPT001] ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)36;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		sDDL=" CREATE NONCLUSTERED INDEX [UTRPT0012] ON [TRPT001] ([RptRucEmi] ,[RptStatus] ,[RptDtaAssinatura] DESC) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
}

/// <summary>
/// Builds TNUC011 with WsvCodigo as its only key column; this method creates no index.
/// </summary>
public void CreateTNUC011( )
{
	string sDDL = "";
	try
	{
		// The text columns have fixed limits: WsvServidor up to 50 characters, WsvURLBase and
		// WsvDescricao up to 100, and WsvDireccion up to 300. Inserting a longer value fails under
		// SQL Server's default settings. WsvPorta, WsvTipo, WsvDireccion and WsvWebProtocol may be
		// null.
		sDDL=" CREATE TABLE [TNUC011] ([WsvCodigo] decimal( 10) NOT NULL , [WsvAmbiente] smallint NOT NULL , [WsvProtocolo] smallint NOT NULL , [WsvServidor] varchar(50) NOT NULL , [WsvURLBase] varchar(100) NOT NULL , [WsvPorta] int NULL , [WsvDescricao] varchar(100) NOT NULL , [WsvTipo] smallint NULL , [WsvDireccion] varchar(300) NULL , [WsvWebProtocol] smallint NULL , PRIMARY KEY([WsvCodigo]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		try
		{
			sDDL=" DROP TABLE [TNUC011] ";
			RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				sDDL=" DROP VIEW [TNUC011] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL=" DROP FUNCTION [TNUC011] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
			}
		}
		// This is the same definition as the first attempt, run once the old object has been
		// cleared. A failure here propagates.
		sDDL=" CREATE TABLE [TNUC011] ([WsvCodigo] decimal( 10) NOT NULL , [WsvAmbiente] smallint NOT NULL , [WsvProtocolo] smallint NOT NULL , [WsvServidor] varchar(50) NOT NULL , [WsvURLBase] varchar(100) NOT NULL , [WsvPorta] int NULL , [WsvDescricao] varchar(100) NOT NULL , [WsvTipo] smallint NULL , [WsvDireccion] varchar(300) NULL , [WsvWebProtocol] smallint NULL , PRIMARY KEY([WsvCodigo]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
}

/// <summary>
/// Builds TNUC015, which is keyed by a single varchar(10) column, so each UnsTabela value can
/// appear only once.
/// </summary>
public void CreateTNUC015( )
{
	string sDDL = "";
	try
	{
		// UnsCodigo and UnsMaxCodigo are decimal(18) with scale 0, so each holds an integer of up
		// to 18 digits.
		sDDL=" CREATE TABLE [TNUC015] ([UnsTabela] varchar(10) NOT NULL , [UnsCodigo] decimal( 18) NOT NULL , [UnsMaxCodigo] decimal( 18) NOT NULL , PRIMARY KEY([UnsTabela]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		try
		{
			sDDL=" DROP TABLE [TNUC015] ";
			RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				sDDL=" DROP VIEW [TNUC015] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL=" DROP FUNCTION [TNUC015] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
			}
		}
		// This is the retry of the CREATE above, with no catch of its own.
		sDDL=" CREATE TABLE [TNUC015] ([UnsTabela] varchar(10) NOT NULL , [UnsCodigo] decimal( 18) NOT NULL , [UnsMaxCodigo] decimal( 18) NOT NULL , PRIMARY KEY([UnsTabela]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
}

/// <summary>
/// Builds TNUC008Regras with a two-column key, then the ITNUC008REGRAS1 index on its second key
/// column.
/// </summary>
public void CreateTNUC008Regras( )
{
	string sDDL = "";
	try
	{
		// The composite key allows each (EsqCodigo, EsqRegCodigo) pair only once. The same
		// EsqRegCodigo may appear under many EsqCodigo values.
		sDDL=" CREATE TABLE [TNUC008Regras] ([EsqCodigo] decimal( 10) NOT NULL , [EsqRegCodigo] decimal( 10) NOT NULL , PRIMARY KEY([EsqCodigo], [EsqRegCodigo]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		try
		{
			sDDL=" DROP TABLE [TNUC008Regras] ";
			RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = (GxErrorMask)33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
		}
		catch
		{
			try
			{
				sDDL=" DROP VIEW [TNUC008Regras] ";
				RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL=" DROP FUNCTION [TNUC008Regras] ";
					RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
					RGZ.ErrorMask = (GxErrorMask)36;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
				}
			}
		}
		sDDL=" CREATE TABLE [TNUC008Regras] ([EsqCodigo] decimal( 10) NOT NULL , [EsqRegCodigo] decimal( 10) NOT NULL , PRIMARY KEY([EsqCodigo], [EsqRegCodigo]))  ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	try
	{
		// EsqRegCodigo is not the leading key column, so the primary key order does not help a
		// search on it alone. This separate index covers that search.
		sDDL=" CREATE NONCLUSTERED INDEX [ITNUC008REGRAS1] ON [TNUC008Regras] ([EsqRegCodigo] ) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
	catch
	{
		// The index is dropped by name and created again. An exception from either statement
		// leaves the method.
		sDDL=" DROP INDEX [ITNUC008REGRAS1] ON [TNUC008Regras] ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)36;
		RGZ.ExecuteStmt();
		RGZ.Drop();
		sDDL=" CREATE NONCLUSTERED INDEX [ITNUC008REGRAS1] ON [TNUC008Regras] ([EsqRegCodigo] ) ";
		RGZ = new GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, null);
		RGZ.ErrorMask = (GxErrorMask)33;
		RGZ.ExecuteStmt();
		RGZ.Drop();
	}
}

	}
}
