/*
 * Creates a set of SQL Server tables, and two nonclustered indexes on one of them, by running DDL
 * text through GxCommand objects bound to dsDefault. Every Create method follows the same path. It
 * tries CREATE TABLE, and if that throws, it tries to free the name by dropping a table, then a
 * view, then a function, and finally issues the same CREATE again. All methods reuse the shared
 * RGZ field, replacing it before each statement. In CreateTCFE003 the indexes are built after the
 * table they reference, so that order must be kept.
 */
namespace GeneXus.Programs {
	using GeneXus.Data.ADO;
	using System.Web;
	using System.Web.Services.Protocols;
	using GeneXus.XML;
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Builds TNUC020 with one varchar(50) key column. If the first CREATE fails, the fallback
		/// chain below runs before a second, unguarded CREATE, so a failure there reaches the
		/// caller.
		/// </summary>
		public void CreateTNUC020( )
		{
			string sDDLStmt;
			try
			{
				 // Eight money columns and the BIT, smallint and varchar(1) columns are nullable,
				 // so a row needs only ImpApelido and ImpNome. The primary key on ImpApelido
				 // rejects a second row with the same value.
				 sDDLStmt = " CREATE TABLE [TNUC020] ([ImpApelido] varchar(50) NOT NULL , [ImpNome] varchar(500) NOT NULL , [ImpTamHorPapel] money NULL , [ImpTamVerPapel] money NULL , [ImpTamHorMargen] money NULL , [ImpTamVerMargen] money NULL , [ImpTamHorDeslocamento] money NULL , [ImpTamVerDeslocamento] money NULL , [ImpAjsPagina] BIT NULL , [ImpFrmImpresion] smallint NULL , [ImpPDFLeitor] varchar(1) NULL , [ImpTmpLimite] smallint NULL , PRIMARY KEY([ImpApelido]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				// This mask applies to both the first CREATE and the first two drop attempts. Only
				// the final DROP FUNCTION step uses a different mask.
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Any exception from the first CREATE lands here, whatever its cause. Each drop is
				// tried in turn, and a later one runs only if the earlier one threw.
				try
				{
					 // If a table named TNUC020 is what blocked the CREATE, this removes it
					 // together with its rows. The second CREATE then starts from an empty table.
					 sDDLStmt = " DROP TABLE [TNUC020] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 // Runs only when DROP TABLE threw, for example when the name belongs to a
						 // view rather than a table.
						 sDDLStmt = " DROP VIEW [TNUC020] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 // This is the last guess at what holds the name. Its empty catch
							 // swallows any exception, so control always reaches the second
							 // CREATE.
							 sDDLStmt = " DROP FUNCTION [TNUC020] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							// GX_MASKOBJECTNOTFOUND replaces GX_NOMASK only on this last drop. The
							// same mask pairing appears on the index drops in CreateTCFE003.
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // This repeats the first statement text exactly, so the two copies must be kept
				 // identical when the schema changes. It sits outside every inner try, so an error
				 // here leaves the method.
				 sDDLStmt = " CREATE TABLE [TNUC020] ([ImpApelido] varchar(50) NOT NULL , [ImpNome] varchar(500) NOT NULL , [ImpTamHorPapel] money NULL , [ImpTamVerPapel] money NULL , [ImpTamHorMargen] money NULL , [ImpTamVerMargen] money NULL , [ImpTamHorDeslocamento] money NULL , [ImpTamVerDeslocamento] money NULL , [ImpAjsPagina] BIT NULL , [ImpFrmImpresion] smallint NULL , [ImpPDFLeitor] varchar(1) NULL , [ImpTmpLimite] smallint NULL , PRIMARY KEY([ImpApelido]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCFE003 with the same create, drop and recreate chain, then adds two nonclustered
		/// indexes. Each index is built with its own try block.
		/// </summary>
		public void CreateTCFE003( )
		{
			string sDDLStmt;
			try
			{
				 // The key is MdaSequencial, a decimal(10) with no scale, so it holds whole
				 // numbers of up to 10 digits. Each decimal(17, 6) column holds up to 11 digits
				 // before the point and 6 after, for example 12345678901.123456.
				 sDDLStmt = " CREATE TABLE [TCFE003] ([MdaSequencial] decimal( 10) NOT NULL , [MdaCodigo] varchar(3) NOT NULL , [MdaDescricao] varchar(100) NOT NULL , [MdaNroUtilizada] decimal( 15) NOT NULL , [MdaBCUBuscar] varchar(1) NOT NULL , [MdaBCUCod] smallint NULL , [MdaBCUDesc] varchar(20) NULL , [MdaBCUGrupo] smallint NULL , [MdaBCUEmisor] varchar(20) NULL , [MdaBCUCotVenta] decimal( 17, 6) NULL , [MdaBCUCotCompra] decimal( 17, 6) NULL , [MdaBCUArbitraje] decimal( 17, 6) NULL , [MdaBCUFecha] datetime NULL , PRIMARY KEY([MdaSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 sDDLStmt = " DROP TABLE [TCFE003] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCFE003] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCFE003] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // This must match the first CREATE text above. If it throws, the method exits
				 // before either index is attempted.
				 sDDLStmt = " CREATE TABLE [TCFE003] ([MdaSequencial] decimal( 10) NOT NULL , [MdaCodigo] varchar(3) NOT NULL , [MdaDescricao] varchar(100) NOT NULL , [MdaNroUtilizada] decimal( 15) NOT NULL , [MdaBCUBuscar] varchar(1) NOT NULL , [MdaBCUCod] smallint NULL , [MdaBCUDesc] varchar(20) NULL , [MdaBCUGrupo] smallint NULL , [MdaBCUEmisor] varchar(20) NULL , [MdaBCUCotVenta] decimal( 17, 6) NULL , [MdaBCUCotCompra] decimal( 17, 6) NULL , [MdaBCUArbitraje] decimal( 17, 6) NULL , [MdaBCUFecha] datetime NULL , PRIMARY KEY([MdaSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// This runs on both paths, whether the table was created at once or recreated. In both
			// cases [TCFE003] exists by the time the index is created.
			try
			{
				 // UTCFE0031 is a plain nonclustered index on MdaCodigo, not a UNIQUE one.
				 // Duplicate MdaCodigo values are therefore still accepted by the table.
				 sDDLStmt = " CREATE NONCLUSTERED INDEX [UTCFE0031] ON [TCFE003] ([MdaCodigo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
					 // Any failure of CREATE INDEX is treated as an index already existing under
					 // this name. This drop is not wrapped in its own try, so an exception from it
					 // leaves the method and skips the second index.
					 sDDLStmt = " DROP INDEX [UTCFE0031] ON [TCFE003] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				 // Recreating the index after the drop gives it the column list written here,
				 // whatever definition the old index had.
				 sDDLStmt = " CREATE NONCLUSTERED INDEX [UTCFE0031] ON [TCFE003] ([MdaCodigo] ) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				 // The DESC keyword stores entries from the largest MdaNroUtilizada to the
				 // smallest. A row with 500 is placed before one with 20 in this index.
				 sDDLStmt = " CREATE NONCLUSTERED INDEX [UTCFE003] ON [TCFE003] ([MdaNroUtilizada] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
					 // This follows the same rule as the first index: the drop is unguarded and
					 // any failure propagates to the caller.
					 sDDLStmt = " DROP INDEX [UTCFE003] ON [TCFE003] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				 sDDLStmt = " CREATE NONCLUSTERED INDEX [UTCFE003] ON [TCFE003] ([MdaNroUtilizada] DESC) ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCBD001MensajesDorraVia through the create, drop and recreate chain. No index is
		/// added beyond the primary key.
		/// </summary>
		public void CreateTCBD001MensajesDorraVia( )
		{
			string sDDLStmt;
			try
			{
				 // The five-column primary key allows many rows per CBDEmpCodigo, CBDCFEtipo,
				 // CBDCFESerie and CBDCFENumero, as long as CBDCFEErrSequencial differs. For
				 // example, (1, 101, 'A', 5, 1) and (1, 101, 'A', 5, 2) can coexist, but a repeat
				 // of either is rejected.
				 sDDLStmt = " CREATE TABLE [TCBD001MensajesDorraVia] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEErrSequencial] decimal( 10) NOT NULL , [CBDCFEErrFecha] datetime NOT NULL , [CBDCFEErrCod] smallint NOT NULL , [CBDCFEErrDesc] varchar(4000) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEErrSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 // This drop, like the view and function drops below it, targets only the name
					 // this method recreates. Other tables in the class are not touched.
					 sDDLStmt = " DROP TABLE [TCBD001MensajesDorraVia] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCBD001MensajesDorraVia] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCBD001MensajesDorraVia] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // A copy of the first CREATE. It must be edited together with it, and any error
				 // raised here reaches the caller.
				 sDDLStmt = " CREATE TABLE [TCBD001MensajesDorraVia] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEErrSequencial] decimal( 10) NOT NULL , [CBDCFEErrFecha] datetime NOT NULL , [CBDCFEErrCod] smallint NOT NULL , [CBDCFEErrDesc] varchar(4000) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEErrSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCBD001MensajesDGI in the same way. Its key uses the same four leading columns as
		/// TCBD001MensajesDorraVia, ending in CBDRetSequencial.
		/// </summary>
		public void CreateTCBD001MensajesDGI( )
		{
			string sDDLStmt;
			try
			{
				 // CBDRetCod is varchar(5), while the matching column in TCBD001MensajesDorraVia
				 // is smallint. Because of this, codes here are stored as text of up to five
				 // characters.
				 sDDLStmt = " CREATE TABLE [TCBD001MensajesDGI] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDRetSequencial] decimal( 10) NOT NULL , [CBDRetFecha] datetime NOT NULL , [CBDRetCod] varchar(5) NOT NULL , [CBDRetDesc] varchar(4000) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDRetSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 sDDLStmt = " DROP TABLE [TCBD001MensajesDGI] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCBD001MensajesDGI] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCBD001MensajesDGI] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // The retry CREATE must stay identical to the first one. Its failure is not
				 // caught inside this method.
				 sDDLStmt = " CREATE TABLE [TCBD001MensajesDGI] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDRetSequencial] decimal( 10) NOT NULL , [CBDRetFecha] datetime NOT NULL , [CBDRetCod] varchar(5) NOT NULL , [CBDRetDesc] varchar(4000) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDRetSequencial]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCBD001Refer through the same chain. Most of its columns are nullable.
		/// </summary>
		public void CreateTCBD001Refer( )
		{
			string sDDLStmt;
			try
			{
				 // CBDCFERefSeq is a smallint, so each key prefix can hold sequence values from
				 // -32768 to 32767. CBDRefTipCambio is smallmoney, which keeps four decimal places
				 // within roughly plus or minus 214,748.
				 sDDLStmt = " CREATE TABLE [TCBD001Refer] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFERefSeq] smallint NOT NULL , [CBDRefIndGlobal] smallint NULL , [CBDRefTpoDocRef] smallint NULL , [CBDRefSerie] varchar(2) NULL , [CBDRefNroCFERef] int NULL , [CBDRefRazonRef] varchar(90) NULL , [CBDRefFechaCFEref] datetime NULL , [CBDRefAccion] smallint NULL , [CBDRefTpoMoneda] varchar(3) NULL , [CBDRefMonto] decimal( 17, 2) NULL , [CBDRefTipCambio] smallmoney NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFERefSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 sDDLStmt = " DROP TABLE [TCBD001Refer] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCBD001Refer] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCBD001Refer] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // This repeats the first CREATE so the table is rebuilt after the fallback drops.
				 // Any error here propagates to the caller.
				 sDDLStmt = " CREATE TABLE [TCBD001Refer] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFERefSeq] smallint NOT NULL , [CBDRefIndGlobal] smallint NULL , [CBDRefTpoDocRef] smallint NULL , [CBDRefSerie] varchar(2) NULL , [CBDRefNroCFERef] int NULL , [CBDRefRazonRef] varchar(90) NULL , [CBDRefFechaCFEref] datetime NULL , [CBDRefAccion] smallint NULL , [CBDRefTpoMoneda] varchar(3) NULL , [CBDRefMonto] decimal( 17, 2) NULL , [CBDRefTipCambio] smallmoney NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFERefSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCBD001MeioPag with the same create, drop and recreate sequence.
		/// </summary>
		public void CreateTCBD001MeioPag( )
		{
			string sDDLStmt;
			try
			{
				 // CBDMedPagGlosaMP and CBDMedPagValorPago are NOT NULL, while the code and order
				 // columns are nullable. An insert must therefore supply at least the text and the
				 // amount. The decimal(17, 2) type allows up to 15 integer digits with cents.
				 sDDLStmt = " CREATE TABLE [TCBD001MeioPag] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEMeioPagSeq] smallint NOT NULL , [CBDMedPagCodMP] smallint NULL , [CBDMedPagGlosaMP] varchar(100) NOT NULL , [CBDMedPagOrdenMP] smallint NULL , [CBDMedPagValorPago] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEMeioPagSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 sDDLStmt = " DROP TABLE [TCBD001MeioPag] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCBD001MeioPag] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCBD001MeioPag] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // Second attempt after the drops. It must match the text above, and it is not
				 // protected by any catch here.
				 sDDLStmt = " CREATE TABLE [TCBD001MeioPag] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEMeioPagSeq] smallint NOT NULL , [CBDMedPagCodMP] smallint NULL , [CBDMedPagGlosaMP] varchar(100) NOT NULL , [CBDMedPagOrdenMP] smallint NULL , [CBDMedPagValorPago] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEMeioPagSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCBD001DescAdi through the shared chain.
		/// </summary>
		public void CreateTCBD001DescAdi( )
		{
			string sDDLStmt;
			try
			{
				 // CBDDscRcgTpoMovDR is a NOT NULL varchar(1), so each row carries exactly one
				 // character or an empty string there. CBDDscRcgValorDR is also required.
				 sDDLStmt = " CREATE TABLE [TCBD001DescAdi] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEDescAdiSeq] smallint NOT NULL , [CBDDscRcgTpoMovDR] varchar(1) NOT NULL , [CBDDscRcgTpoDR] smallint NULL , [CBDDscRcgCodDR] smallint NULL , [CBDDscRcgGlosaDR] varchar(100) NULL , [CBDDscRcgValorDR] decimal( 17, 2) NOT NULL , [CBDDscRcgIndFactDR] smallint NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEDescAdiSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 sDDLStmt = " DROP TABLE [TCBD001DescAdi] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCBD001DescAdi] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCBD001DescAdi] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // This repeats the first CREATE after whichever drop succeeded, or after all
				 // drops failed. If the name is still taken, the exception reaches the caller.
				 sDDLStmt = " CREATE TABLE [TCBD001DescAdi] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFEDescAdiSeq] smallint NOT NULL , [CBDDscRcgTpoMovDR] varchar(1) NOT NULL , [CBDDscRcgTpoDR] smallint NULL , [CBDDscRcgCodDR] smallint NULL , [CBDDscRcgGlosaDR] varchar(100) NULL , [CBDDscRcgValorDR] decimal( 17, 2) NOT NULL , [CBDDscRcgIndFactDR] smallint NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEDescAdiSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TCBD001SubTot in the same way. It is the final method in this group.
		/// </summary>
		public void CreateTCBD001SubTot( )
		{
			string sDDLStmt;
			try
			{
				 // The key sequence column is CBDCFESubTotSeq, while CBDSubTotNroSTI is a separate
				 // required smallint. Two rows under one document can therefore share the same
				 // CBDSubTotNroSTI value.
				 sDDLStmt = " CREATE TABLE [TCBD001SubTot] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFESubTotSeq] smallint NOT NULL , [CBDSubTotNroSTI] smallint NOT NULL , [CBDSubTotGlosaSTI] varchar(100) NOT NULL , [CBDSubTotOrdenSTI] smallint NULL , [CBDSubTotValSubtotSTI] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFESubTotSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					 sDDLStmt = " DROP TABLE [TCBD001SubTot] ";
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
					RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						 sDDLStmt = " DROP VIEW [TCBD001SubTot] ";
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
						RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							 sDDLStmt = " DROP FUNCTION [TCBD001SubTot] ";
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
							RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK|GeneXus.Data.GxErrorMask.GX_MASKOBJECTNOTFOUND;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				 // Final CREATE after the fallback. It must be kept identical to the first
				 // statement, and an error raised here is not caught in this method.
				 sDDLStmt = " CREATE TABLE [TCBD001SubTot] ([CBDEmpCodigo] decimal( 10) NOT NULL , [CBDCFEtipo] smallint NOT NULL , [CBDCFESerie] varchar(2) NOT NULL , [CBDCFENumero] int NOT NULL , [CBDCFESubTotSeq] smallint NOT NULL , [CBDSubTotNroSTI] smallint NOT NULL , [CBDSubTotGlosaSTI] varchar(100) NOT NULL , [CBDSubTotOrdenSTI] smallint NULL , [CBDSubTotValSubtotSTI] decimal( 17, 2) NOT NULL , PRIMARY KEY([CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFESubTotSeq]))  ";
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDLStmt, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK|GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
