/*
 * Each public method creates one SQL Server table by sending fixed DDL text through a new
 * GxCommand held in the shared RGZ field, and two methods also create a secondary index. A method
 * first tries a plain CREATE TABLE. If that throws for any reason, it clears whatever object holds
 * the name by trying DROP TABLE, then DROP VIEW, then DROP FUNCTION, stopping at the first that
 * succeeds and ignoring a failure of the last. It then runs the same CREATE TABLE again without a
 * guard, so a second failure reaches the caller. Index steps follow the same idea with a single
 * DROP INDEX, and the shown DDL declares no foreign keys, so the table methods can run in any
 * order, while within a method the table step must come before its index step.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Creates TCFE004, keyed on EmpCodigo plus CFEVldCodigo. If the first CREATE fails, an
		/// existing object of that name is dropped, so any rows held in an existing TCFE004 are
		/// lost and the table is rebuilt empty.
		/// </summary>
		public void CreateTCFE004( )
		{
			// sDDL holds the statement text being run; it is reassigned before every command is
			// built, so the empty start value is never executed.
			string sDDL;
			sDDL = "";
			try
			{
				// decimal(10) has scale 0, so EmpCodigo and CFEVldCodigo hold whole numbers of up
				// to ten digits. CFEVldTotMntPagar as decimal(17, 2) allows 15 digits before the
				// point, e.g. 999999999999999.99. CFEVldSecComunicacion is NOT NULL though outside
				// the key, so inserts that omit it fail.
				sDDL = " CREATE TABLE [TCFE004] ([EmpCodigo] decimal( 10) NOT NULL , [CFEVldCodigo] decimal( 10) NOT NULL , [CFEVldTipo] smallint NOT NULL , [CFEVldSerie] varchar(2) NOT NULL , [CFEVldNumero] int NOT NULL , [CFEVldFchHora] datetime NULL , [CFEVldXMLRepCodigo] decimal( 10) NULL , [CFEVldFchEmision] datetime NULL , [CFEVldTotMntPagar] decimal( 17, 2) NULL , [CFEVldStatus] smallint NULL , [CFEVldTpoNumeracion] smallint NULL , [CFEVldNumReferencia] decimal( 18) NULL , [CFEVldRcpRazSocial] varchar(150) NULL , [CFEVldRcpNroDocumento] varchar(20) NULL , [CFEVldSecComunicacion] decimal( 10) NOT NULL , [CFEVldTotTipMoeda] varchar(3) NULL , PRIMARY KEY([EmpCodigo], [CFEVldCodigo]))  ";
				// A fresh command is built on the default data store's connection for each
				// statement with a null error handler, and the shared RGZ field is overwritten
				// each time.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				// The mask is set before ExecuteStmt so it applies when the statement runs; every
				// statement here uses 33 except the DROP FUNCTION and DROP INDEX steps, which use
				// 36.
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				// Any exception here, for example because TCFE004 already exists, sends control to
				// the cleanup chain below, and Drop is then skipped for this command.
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Each nested try runs only when the previous drop threw, so at most one of table,
				// view or function is dropped. Example: if TCFE004 exists as a view, DROP TABLE
				// throws, DROP VIEW succeeds, and DROP FUNCTION is never tried.
				try
				{
					sDDL = " DROP TABLE [TCFE004] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TCFE004] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// Last fallback; its failure is swallowed by the empty catch, so
							// control still reaches the second CREATE even when no object of this
							// name was removed.
							sDDL = " DROP FUNCTION [TCFE004] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Second, unguarded CREATE with the same text as the first: if it also throws, the
				// exception leaves the method and the caller learns that TCFE004 could not be
				// built.
				sDDL = " CREATE TABLE [TCFE004] ([EmpCodigo] decimal( 10) NOT NULL , [CFEVldCodigo] decimal( 10) NOT NULL , [CFEVldTipo] smallint NOT NULL , [CFEVldSerie] varchar(2) NOT NULL , [CFEVldNumero] int NOT NULL , [CFEVldFchHora] datetime NULL , [CFEVldXMLRepCodigo] decimal( 10) NULL , [CFEVldFchEmision] datetime NULL , [CFEVldTotMntPagar] decimal( 17, 2) NULL , [CFEVldStatus] smallint NULL , [CFEVldTpoNumeracion] smallint NULL , [CFEVldNumReferencia] decimal( 18) NULL , [CFEVldRcpRazSocial] varchar(150) NULL , [CFEVldRcpNroDocumento] varchar(20) NULL , [CFEVldSecComunicacion] decimal( 10) NOT NULL , [CFEVldTotTipMoeda] varchar(3) NULL , PRIMARY KEY([EmpCodigo], [CFEVldCodigo]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Same create, drop and retry sequence for TNUC007RUTNotificacoes; the key is EmpRuc plus
		/// EmpNotAcao, so each EmpRuc can hold one row per EmpNotAcao value.
		/// </summary>
		public void CreateTNUC007RUTNotificacoes( )
		{
			string sDDL;
			sDDL = "";
			try
			{
				// EmpRuc is char(12), so shorter values are padded with trailing spaces to 12
				// characters; EmpNotSuporteLink is the only nullable column.
				sDDL = " CREATE TABLE [TNUC007RUTNotificacoes] ([EmpRuc] char(12) NOT NULL , [EmpNotAcao] smallint NOT NULL , [EmpNotModo] smallint NOT NULL , [EmpNotSuporteLink] varchar(200) NULL , PRIMARY KEY([EmpRuc], [EmpNotAcao]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					// Dropping the table deletes its rows; the rebuild below does not restore
					// them.
					sDDL = " DROP TABLE [TNUC007RUTNotificacoes] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TNUC007RUTNotificacoes] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION [TNUC007RUTNotificacoes] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Runs whether or not an earlier drop succeeded; an exception here propagates.
				sDDL = " CREATE TABLE [TNUC007RUTNotificacoes] ([EmpRuc] char(12) NOT NULL , [EmpNotAcao] smallint NOT NULL , [EmpNotModo] smallint NOT NULL , [EmpNotSuporteLink] varchar(200) NULL , PRIMARY KEY([EmpRuc], [EmpNotAcao]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TCBD001CodBarAbitab through the same retry sequence. Its four-column key rejects
		/// two rows with equal CBDAbtEmpCodigo, CBDAbtCFEtipo, CBDAbtCFESerie and CBDAbtCFENumero,
		/// even if their other columns differ.
		/// </summary>
		public void CreateTCBD001CodBarAbitab( )
		{
			string sDDL;
			sDDL = "";
			try
			{
				// CBDCodBarAbtImporte uses the SQL Server money type with four decimal places,
				// unlike the decimal amounts in TCFE004. Every column after the key is nullable,
				// so a row can hold only its key.
				sDDL = " CREATE TABLE [TCBD001CodBarAbitab] ([CBDAbtEmpCodigo] decimal( 10) NOT NULL , [CBDAbtCFEtipo] smallint NOT NULL , [CBDAbtCFESerie] varchar(2) NOT NULL , [CBDAbtCFENumero] int NOT NULL , [CBDCodBarAbtCodEmpresa] varchar(3) NULL , [CBDCodBarAbtNroCliente] int NULL , [CBDCodBarAbtFchVencimiento] datetime NULL , [CBDCodBarAbtMoneda] smallint NULL , [CBDCodBarAbtImporte] money NULL , [CBDCodBarAbtCuota] smallint NULL , [CBDCodBarAbtMora] smallint NULL , [CBDCodBarAbtCuenta] int NULL , PRIMARY KEY([CBDAbtEmpCodigo], [CBDAbtCFEtipo], [CBDAbtCFESerie], [CBDAbtCFENumero]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE [TCBD001CodBarAbitab] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TCBD001CodBarAbitab] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// If the first CREATE failed because of the DDL itself rather than an
							// existing object, every drop fails, and the second CREATE below fails
							// the same way and propagates.
							sDDL = " DROP FUNCTION [TCBD001CodBarAbitab] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sDDL = " CREATE TABLE [TCBD001CodBarAbitab] ([CBDAbtEmpCodigo] decimal( 10) NOT NULL , [CBDAbtCFEtipo] smallint NOT NULL , [CBDAbtCFESerie] varchar(2) NOT NULL , [CBDAbtCFENumero] int NOT NULL , [CBDCodBarAbtCodEmpresa] varchar(3) NULL , [CBDCodBarAbtNroCliente] int NULL , [CBDCodBarAbtFchVencimiento] datetime NULL , [CBDCodBarAbtMoneda] smallint NULL , [CBDCodBarAbtImporte] money NULL , [CBDCodBarAbtCuota] smallint NULL , [CBDCodBarAbtMora] smallint NULL , [CBDCodBarAbtCuenta] int NULL , PRIMARY KEY([CBDAbtEmpCodigo], [CBDAbtCFEtipo], [CBDAbtCFESerie], [CBDAbtCFENumero]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TCBD001CodBarRedPagos with the same four-part key shape as TCBD001CodBarAbitab
		/// but its own column names, so the two tables share no columns.
		/// </summary>
		public void CreateTCBD001CodBarRedPagos( )
		{
			string sDDL;
			sDDL = "";
			try
			{
				// CBDCodBarRedPagCodEmpresa is varchar(2), one shorter than the Abitab
				// counterpart. The amount is split into CBDCodBarRedPagImpMinimo and
				// CBDCodBarRedPagImpTotal, both money and nullable.
				sDDL = " CREATE TABLE [TCBD001CodBarRedPagos] ([CBDRedPagEmpCodigo] decimal( 10) NOT NULL , [CBDRedPagCFEtipo] smallint NOT NULL , [CBDRedPagCFESerie] varchar(2) NOT NULL , [CBDRedPagCFENumero] int NOT NULL , [CBDCodBarRedPagCodEmpresa] varchar(2) NULL , [CBDCodBarRedPagNroCliente] int NULL , [CBDCodBarRedPagFchVencimiento] datetime NULL , [CBDCodBarRedPagMoneda] smallint NULL , [CBDCodBarRedPagImpMinimo] money NULL , [CBDCodBarRedPagImpTotal] money NULL , PRIMARY KEY([CBDRedPagEmpCodigo], [CBDRedPagCFEtipo], [CBDRedPagCFESerie], [CBDRedPagCFENumero]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE [TCBD001CodBarRedPagos] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TCBD001CodBarRedPagos] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION [TCBD001CodBarRedPagos] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Retry after cleanup; unlike the attempts in the chain, a failure here is not
				// caught.
				sDDL = " CREATE TABLE [TCBD001CodBarRedPagos] ([CBDRedPagEmpCodigo] decimal( 10) NOT NULL , [CBDRedPagCFEtipo] smallint NOT NULL , [CBDRedPagCFESerie] varchar(2) NOT NULL , [CBDRedPagCFENumero] int NOT NULL , [CBDCodBarRedPagCodEmpresa] varchar(2) NULL , [CBDCodBarRedPagNroCliente] int NULL , [CBDCodBarRedPagFchVencimiento] datetime NULL , [CBDCodBarRedPagMoneda] smallint NULL , [CBDCodBarRedPagImpMinimo] money NULL , [CBDCodBarRedPagImpTotal] money NULL , PRIMARY KEY([CBDRedPagEmpCodigo], [CBDRedPagCFEtipo], [CBDRedPagCFESerie], [CBDRedPagCFENumero]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TCFE001RetornosDGI and then the UTCFE001RETORNOSDGI index. The index step runs
		/// on every call, including after a rebuild, and it must follow the table step because the
		/// index refers to the table.
		/// </summary>
		public void CreateTCFE001RetornosDGI( )
		{
			string sDDL;
			sDDL = "";
			try
			{
				// The key adds CFERetSecuencial to EmpCodigo, CFEtipo, CFESerie and CFENumero, so
				// a document identified by the first four can have many rows told apart by
				// sequence number. Outside the key, CFERetFchHora, CFERetObjeto, CFERetLogTipo and
				// CFERetOrigem are NOT NULL, and CFERetErrDescricao allows up to 5000 characters.
				sDDL = " CREATE TABLE [TCFE001RetornosDGI] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFERetSecuencial] decimal( 10) NOT NULL , [CFERetFchHora] datetime NOT NULL , [CFERetObjeto] varchar(100) NOT NULL , [CFERetLogTipo] smallint NOT NULL , [CFERetLogOrigem] smallint NULL , [CFERetErrCodigo] smallint NULL , [CFERetErrDescricao] varchar(5000) NULL , [CFERetUidThread] decimal( 10) NULL , [CFERetRchMotivo] varchar(3) NULL , [CFERetRchGlosa] varchar(50) NULL , [CFERetRchDetalle] varchar(500) NULL , [CFERetOrigem] smallint NOT NULL , [CFERetNomMaquina] varchar(200) NULL , [CFERetQtdMemoria] decimal( 18) NULL , [CFERetSesId] varchar(40) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE [TCFE001RetornosDGI] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TCFE001RetornosDGI] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION [TCFE001RetornosDGI] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sDDL = " CREATE TABLE [TCFE001RetornosDGI] ([EmpCodigo] decimal( 10) NOT NULL , [CFEtipo] smallint NOT NULL , [CFESerie] varchar(2) NOT NULL , [CFENumero] int NOT NULL , [CFERetSecuencial] decimal( 10) NOT NULL , [CFERetFchHora] datetime NOT NULL , [CFERetObjeto] varchar(100) NOT NULL , [CFERetLogTipo] smallint NOT NULL , [CFERetLogOrigem] smallint NULL , [CFERetErrCodigo] smallint NULL , [CFERetErrDescricao] varchar(5000) NULL , [CFERetUidThread] decimal( 10) NULL , [CFERetRchMotivo] varchar(3) NULL , [CFERetRchGlosa] varchar(50) NULL , [CFERetRchDetalle] varchar(500) NULL , [CFERetOrigem] smallint NOT NULL , [CFERetNomMaquina] varchar(200) NULL , [CFERetQtdMemoria] decimal( 18) NULL , [CFERetSesId] varchar(40) NULL , PRIMARY KEY([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Index step: a plain CREATE INDEX first, which throws when an index of that name
			// already exists on the table.
			try
			{
				// CFERetSecuencial is stored descending within each document, so a forward scan on
				// the first four columns meets the highest sequence number first.
				sDDL = " CREATE NONCLUSTERED INDEX [UTCFE001RETORNOSDGI] ON [TCFE001RetornosDGI] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFERetSecuencial] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Uses the SQL Server DROP INDEX name ON table form with mask 36. It is not
				// wrapped in a try, so if it throws, the exception leaves the method and the index
				// is not rebuilt.
				sDDL = " DROP INDEX [UTCFE001RETORNOSDGI] ON [TCFE001RetornosDGI] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Recreates the index with the same definition; a failure here also propagates.
				sDDL = " CREATE NONCLUSTERED INDEX [UTCFE001RETORNOSDGI] ON [TCFE001RetornosDGI] ([EmpCodigo] ,[CFEtipo] ,[CFESerie] ,[CFENumero] ,[CFERetSecuencial] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC028, keyed on IctClaVenta alone, then its UTNUC028 index, using the same
		/// table and index sequences as CreateTCFE001RetornosDGI.
		/// </summary>
		public void CreateTNUC028( )
		{
			string sDDL;
			sDDL = "";
			try
			{
				// IctClaDetalle and IctClaGlosa are varchar(MAX), so no declared size bounds their
				// length; IctClaUsos is decimal(15) NOT NULL, a whole number of up to 15 digits.
				sDDL = " CREATE TABLE [TNUC028] ([IctClaVenta] varchar(3) NOT NULL , [IctClaDescripcion] varchar(200) NULL , [IctClaDetalle] varchar(MAX) NULL , [IctClaGlosa] varchar(MAX) NULL , [IctClaUsos] decimal( 15) NOT NULL , PRIMARY KEY([IctClaVenta]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE [TNUC028] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TNUC028] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION [TNUC028] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sDDL = " CREATE TABLE [TNUC028] ([IctClaVenta] varchar(3) NOT NULL , [IctClaDescripcion] varchar(200) NULL , [IctClaDetalle] varchar(MAX) NULL , [IctClaGlosa] varchar(MAX) NULL , [IctClaUsos] decimal( 15) NOT NULL , PRIMARY KEY([IctClaVenta]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The index on IctClaUsos descending lets rows be read from the highest IctClaUsos
				// value down; unlike the key, it allows equal values in many rows.
				sDDL = " CREATE NONCLUSTERED INDEX [UTNUC028] ON [TNUC028] ([IctClaUsos] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Reached when the first CREATE INDEX throws for any reason; neither this DROP nor
				// the CREATE after it is guarded, so either failure propagates.
				sDDL = " DROP INDEX [UTNUC028] ON [TNUC028] ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL = " CREATE NONCLUSTERED INDEX [UTNUC028] ON [TNUC028] ([IctClaUsos] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC027, keyed on EmpRuc plus CadMndCodigo, using the same create, drop and
		/// retry sequence with no index step.
		/// </summary>
		public void CreateTNUC027( )
		{
			string sDDL;
			sDDL = "";
			try
			{
				// CadMndRazSocial, CadMndTipDoc and CadMndNroDocumento are required, while
				// CadMndTipDocDsc, CadMndCodPais and CadMndMigradoInHouse may be NULL.
				// CadMndMigradoInHouse is a BIT holding 0, 1 or NULL, and CadMndCodPais, as
				// char(2), is padded to two characters.
				sDDL = " CREATE TABLE [TNUC027] ([EmpRuc] char(12) NOT NULL , [CadMndCodigo] decimal( 10) NOT NULL , [CadMndRazSocial] varchar(150) NOT NULL , [CadMndTipDoc] smallint NOT NULL , [CadMndTipDocDsc] varchar(17) NULL , [CadMndNroDocumento] varchar(20) NOT NULL , [CadMndCodPais] char(2) NULL , [CadMndMigradoInHouse] BIT NULL , PRIMARY KEY([EmpRuc], [CadMndCodigo]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sDDL = " DROP TABLE [TNUC027] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sDDL = " DROP VIEW [TNUC027] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sDDL = " DROP FUNCTION [TNUC027] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)36;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Final CREATE for TNUC027; if it throws, the exception reaches the caller after
				// any earlier object of this name has already been dropped.
				sDDL = " CREATE TABLE [TNUC027] ([EmpRuc] char(12) NOT NULL , [CadMndCodigo] decimal( 10) NOT NULL , [CadMndRazSocial] varchar(150) NOT NULL , [CadMndTipDoc] smallint NOT NULL , [CadMndTipDocDsc] varchar(17) NULL , [CadMndNroDocumento] varchar(20) NOT NULL , [CadMndCodPais] char(2) NULL , [CadMndMigradoInHouse] BIT NULL , PRIMARY KEY([EmpRuc], [CadMndCodigo]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = (GeneXus.Data.GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}

}
