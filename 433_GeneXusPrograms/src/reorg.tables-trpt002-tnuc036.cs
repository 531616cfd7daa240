/*
 * Creates four SQL Server tables and two nonclustered indexes on the default data store, one
 * self-contained DDL step per method. Each method first tries CREATE TABLE. If that throws, it
 * tries to clear the name by dropping a table, then a view, then a function of that name, ignoring
 * failures in that chain, and then issues CREATE TABLE again. Index steps follow the same idea
 * with a single DROP INDEX before recreating. Every statement reuses the shared RGZ command field,
 * which is built, executed and dropped in turn. No method calls another, so the caller decides the
 * order.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Reorg;
using GeneXus.Utils;
using System;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Builds TRPT002Omisos with a composite primary key of OmiRptRucEmi and
		/// OmiRptDtaAssinatura, so the table can hold only one row per pair of those values; every
		/// column is NOT NULL.
		/// </summary>
		public void CreateTRPT002Omisos( )
		{
			// sDDL holds the current statement text and is overwritten before each new command is
			// built.
			string sDDL = "";
			try
			{
				sDDL =
				" CREATE TABLE [TRPT002Omisos] ([OmiRptRucEmi] char(12) NOT NULL , [OmiRptDtaAssinatura] datetime NOT NULL , [OmiRptErro] varchar(1000) NOT NULL , [OmiRptDtaHoraUltimaExecucao] datetime NOT NULL , [OmiRptIntentos] decimal( 10) NOT NULL , PRIMARY KEY([OmiRptRucEmi], [OmiRptDtaAssinatura]))  " ;
				// Each statement gets a fresh command on dsDefault's connection, with no error
				// handler passed.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				// Unlike the DROP FUNCTION step, this mask leaves out GX_MASKNOTFOUND; the catch
				// below relies on a failing CREATE arriving as an exception.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				// Releases the command after it runs, before RGZ is reassigned for the next
				// statement.
				RGZ.Drop();
			}
			catch (Exception ex )
			{
				// Any failure of the first CREATE, such as the name already being in use, leads
				// here to clear the name, trying a table first. If a table is dropped here, its
				// rows are lost before the rebuild.
				try
				{
					sDDL =
					" DROP TABLE [TRPT002Omisos] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception ee)
				{
					// Reached only if DROP TABLE threw, for example because the name belongs to a
					// view.
					try
					{
						sDDL =
						" DROP VIEW [TRPT002Omisos] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception eee)
					{
						// Last attempt to clear the name. GX_MASKNOTFOUND is added here, and any
						// exception is swallowed, so the rebuild below runs even if nothing could
						// be dropped.
						try
						{
							sDDL =
							" DROP FUNCTION [TRPT002Omisos] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception eeee)
						{
						}
					}
				}
				// This retry has no enclosing try, so if the name is still taken or the DDL fails
				// again, the exception leaves the method and reaches the caller.
				sDDL =
				" CREATE TABLE [TRPT002Omisos] ([OmiRptRucEmi] char(12) NOT NULL , [OmiRptDtaAssinatura] datetime NOT NULL , [OmiRptErro] varchar(1000) NOT NULL , [OmiRptDtaHoraUltimaExecucao] datetime NOT NULL , [OmiRptIntentos] decimal( 10) NOT NULL , PRIMARY KEY([OmiRptRucEmi], [OmiRptDtaAssinatura]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds a link table keyed by the pair SocSequencial and ModComSequencial, which are the
		/// key columns of TNUC035 and TNUC036. No foreign keys are declared, so this DDL does not
		/// enforce matching rows. An extra index on the second key column follows.
		/// </summary>
		public void CreateTNUC035Modelos( )
		{
			string sDDL = "";
			try
			{
				sDDL =
				" CREATE TABLE [TNUC035Modelos] ([SocSequencial] decimal( 10) NOT NULL , [ModComSequencial] decimal( 10) NOT NULL , [SocModComOrigem] smallint NOT NULL , PRIMARY KEY([SocSequencial], [ModComSequencial]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex )
			{
				try
				{
					sDDL =
					" DROP TABLE [TNUC035Modelos] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception ee)
				{
					try
					{
						sDDL =
						" DROP VIEW [TNUC035Modelos] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception eee)
					{
						try
						{
							sDDL =
							" DROP FUNCTION [TNUC035Modelos] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception eeee)
						{
						}
					}
				}
				sDDL =
				" CREATE TABLE [TNUC035Modelos] ([SocSequencial] decimal( 10) NOT NULL , [ModComSequencial] decimal( 10) NOT NULL , [SocModComOrigem] smallint NOT NULL , PRIMARY KEY([SocSequencial], [ModComSequencial]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs only after the table exists, either from the first CREATE or from the rebuild.
			try
			{
				// The composite key is led by SocSequencial, so lookups on ModComSequencial alone
				// need this separate index.
				sDDL =
				" CREATE NONCLUSTERED INDEX [ITNUC035MODELOS1] ON [TNUC035Modelos] ([ModComSequencial] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex )
			{
				// A failed CREATE INDEX is treated as the index already existing. The DROP masks
				// not-found, so an absent index is tolerated, and then the index is created again.
				// These two statements have no try, so their failures propagate.
				sDDL =
				" DROP INDEX [ITNUC035MODELOS1] ON [TNUC035Modelos] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =
				" CREATE NONCLUSTERED INDEX [ITNUC035MODELOS1] ON [TNUC035Modelos] ([ModComSequencial] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TNUC035 with a single-column key, SocSequencial. The only nullable columns are
		/// SocEmail, SocClaveWL, SocProdutosBmsCore and SocUltSincBmsCore, and no secondary index
		/// is created.
		/// </summary>
		public void CreateTNUC035( )
		{
			string sDDL = "";
			try
			{
				// SocProdutosBmsCore is varchar(MAX), the only unbounded column in these tables.
				sDDL =
				" CREATE TABLE [TNUC035] ([SocSequencial] decimal( 10) NOT NULL , [SocClaveSocio] varchar(40) NOT NULL , [SocRUC] varchar(20) NOT NULL , [SocRazaoSocial] varchar(150) NOT NULL , [SocEmail] varchar(300) NULL , [SocAtivo] varchar(1) NOT NULL , [SocClaveWL] varchar(100) NULL , [SocClienteIdBmsCore] decimal( 10) NOT NULL , [SocContaFaturamentoIdBmsCore] decimal( 10) NOT NULL , [SocProdutosBmsCore] varchar(MAX) NULL , [SocUltSincBmsCore] datetime NULL , PRIMARY KEY([SocSequencial]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex )
			{
				try
				{
					sDDL =
					" DROP TABLE [TNUC035] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception ee)
				{
					try
					{
						sDDL =
						" DROP VIEW [TNUC035] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception eee)
					{
						try
						{
							sDDL =
							" DROP FUNCTION [TNUC035] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception eeee)
						{
						}
					}
				}
				// Same definition as the first attempt, so the result does not depend on which
				// path created the table.
				sDDL =
				" CREATE TABLE [TNUC035] ([SocSequencial] decimal( 10) NOT NULL , [SocClaveSocio] varchar(40) NOT NULL , [SocRUC] varchar(20) NOT NULL , [SocRazaoSocial] varchar(150) NOT NULL , [SocEmail] varchar(300) NULL , [SocAtivo] varchar(1) NOT NULL , [SocClaveWL] varchar(100) NULL , [SocClienteIdBmsCore] decimal( 10) NOT NULL , [SocContaFaturamentoIdBmsCore] decimal( 10) NOT NULL , [SocProdutosBmsCore] varchar(MAX) NULL , [SocUltSincBmsCore] datetime NULL , PRIMARY KEY([SocSequencial]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Builds TNUC036 keyed by ModComSequencial, with a secondary index on ModComSigla added
		/// afterwards.
		/// </summary>
		public void CreateTNUC036( )
		{
			string sDDL = "";
			try
			{
				// ModComSigla is char(3), so SQL Server pads shorter values with spaces to three
				// characters.
				sDDL =
				" CREATE TABLE [TNUC036] ([ModComSequencial] decimal( 10) NOT NULL , [ModComNome] varchar(40) NOT NULL , [ModComDescricao] varchar(500) NULL , [ModComSigla] char(3) NOT NULL , [ModComAtivo] varchar(1) NOT NULL , PRIMARY KEY([ModComSequencial]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex )
			{
				try
				{
					sDDL =
					" DROP TABLE [TNUC036] " ;
					RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
					RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch (Exception ee)
				{
					try
					{
						sDDL =
						" DROP VIEW [TNUC036] " ;
						RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
						RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch (Exception eee)
					{
						try
						{
							sDDL =
							" DROP FUNCTION [TNUC036] " ;
							RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
							RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch (Exception eeee)
						{
						}
					}
				}
				sDDL =
				" CREATE TABLE [TNUC036] ([ModComSequencial] decimal( 10) NOT NULL , [ModComNome] varchar(40) NOT NULL , [ModComDescricao] varchar(500) NULL , [ModComSigla] char(3) NOT NULL , [ModComAtivo] varchar(1) NOT NULL , PRIMARY KEY([ModComSequencial]))  " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Follows the same try, drop, recreate pattern as the TNUC035Modelos index.
			try
			{
				// The index is created without UNIQUE, so this DDL does not stop two rows from
				// sharing a ModComSigla value.
				sDDL =
				" CREATE NONCLUSTERED INDEX [UTNUC036] ON [TNUC036] ([ModComSigla] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch (Exception ex )
			{
				// Masks not-found so the drop succeeds whether or not the index exists, then
				// recreates it. Failures in either statement are not caught and reach the caller.
				sDDL =
				" DROP INDEX [UTNUC036] ON [TNUC036] " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sDDL =
				" CREATE NONCLUSTERED INDEX [UTNUC036] ON [TNUC036] ([ModComSigla] ) " ;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, sDDL, dsDefault, 0, true, false, (GeneXus.Data.GxErrorHandler)null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

	}
}
