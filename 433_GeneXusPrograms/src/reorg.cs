/*
 * Creates four SQL Server tables and three secondary indexes as part of a GeneXus reorganization,
 * each method issuing T-SQL through GxCommand on the default data store dsDefault. Every statement
 * follows the same cycle: build a command into the shared RGZ field, set its ErrorMask, execute
 * it, then call Drop. When a CREATE TABLE fails, the code tries DROP TABLE, then DROP VIEW, then
 * DROP FUNCTION under the same name, stopping at the first that succeeds, and then issues the
 * CREATE once more. When a CREATE INDEX fails, the code drops that index by name and creates it
 * again. Each method creates its table before its index, since the index refers to the table; the
 * methods share only RGZ and dsDefault and never call each other.
 */
using GeneXus.Data;
using System.Data.OleDb;
using GeneXus.Data.ADO;
using System.Data.Common;
using System.Data.Odbc;
using GxClasses.Data;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
namespace GeneXus.Programs {
	public partial class reorg : GeneXus.Reorg.GXReorganization {
		/// <summary>
		/// Creates TNUC038, keyed by EmailSeq alone, and then index ITNUC39 on AuthContaSeq. The
		/// first CREATE of the table and of the index are both caught. The method throws only when
		/// the retried table CREATE, the index DROP or the retried index CREATE fails.
		/// </summary>
		public void CreateTNUC038( )
		{
			string sStmt;
			// Any exception from this CREATE sends control to the catch, whatever its cause,
			// because there is no filter on the error kind. So an existing table with this name is
			// dropped, rows included, before the retry.
			try
			{
				sStmt = " CREATE TABLE [TNUC038] ([EmailSeq] decimal( 10) NOT NULL , [EmailUsuario] varchar(100) NOT NULL , [EmailRemetente] varchar(100) NOT NULL , [EmailSenha] varchar(250) NOT NULL , [EmailHost] varchar(100) NOT NULL , [EmailPorta] int NOT NULL , [EmailSSL] varchar(1) NOT NULL , [EmailTimeOut] decimal( 18) NOT NULL , [EmailTipoSMTP] smallint NULL , [EmailApodo] varchar(100) NULL , [EmailIsOAuth] BIT NOT NULL , [AuthContaSeq] decimal( 18) NULL , [EmailNombreRemetente] varchar(30) NULL , [EmailAutenticaServer] varchar(1) NULL ,"
				+ " PRIMARY KEY([EmailSeq]))  ";
				// RGZ is a field, not a local, so each new GxCommand replaces the previous one.
				// Drop is called on each command before the next assignment.
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				// The CREATE statements and the DROP TABLE and DROP VIEW attempts all use this
				// mask. Only DROP FUNCTION and the index drops use GX_MASKOBJEXIST in place of
				// GX_MASKNOTFOUND.
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Tries each object kind that could already hold the name, in the order table,
				// view, function. A kind is tried only when the one before it threw.
				try
				{
					sStmt = " DROP TABLE [TNUC038] ";
					RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
					RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC038] ";
						RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
						RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// This is the last fallback, and its empty catch swallows any error.
							// So the cascade as a whole never throws, and control always reaches
							// the retry below.
							sStmt = " DROP FUNCTION [TNUC038] ";
							RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
							RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// This retry uses the same DDL as the first attempt, written as one literal, so
				// any schema change must be made in both strings. The call is not guarded: if it
				// fails, the exception leaves the method and the index step is skipped.
				sStmt = " CREATE TABLE [TNUC038] ([EmailSeq] decimal( 10) NOT NULL , [EmailUsuario] varchar(100) NOT NULL , [EmailRemetente] varchar(100) NOT NULL , [EmailSenha] varchar(250) NOT NULL , [EmailHost] varchar(100) NOT NULL , [EmailPorta] int NOT NULL , [EmailSSL] varchar(1) NOT NULL , [EmailTimeOut] decimal( 18) NOT NULL , [EmailTipoSMTP] smallint NULL , [EmailApodo] varchar(100) NULL , [EmailIsOAuth] BIT NOT NULL , [AuthContaSeq] decimal( 18) NULL , [EmailNombreRemetente] varchar(30) NULL , [EmailAutenticaServer] varchar(1) NULL , PRIMARY KEY([EmailSeq]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			// Runs whether the table was created on the first try or on the retry.
			try
			{
				sStmt = ""
				+ " CREATE NONCLUSTERED INDEX [ITNUC39] ON [TNUC038] ([AuthContaSeq] ) ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// If the first CREATE INDEX fails, the index is dropped by name and created again.
				// This DROP is not guarded: if it throws, the index is not recreated and the
				// exception leaves the method.
				sStmt = " DROP INDEX [ITNUC39] ON [TNUC038] ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Same text as the first index attempt; the two must stay in step.
				sStmt = ""
				+ " CREATE NONCLUSTERED INDEX [ITNUC39] ON [TNUC038] ([AuthContaSeq] ) ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC007ProdutosHistorico, whose primary key spans EmpCodigo, ProCodigo and
		/// EmpHistSeq, and then index UTNUC007PRODUTOSHISTORICO001. Control flows through the same
		/// create, cascade, retry and index steps as in CreateTNUC038.
		/// </summary>
		public void CreateTNUC007ProdutosHistorico( )
		{
			string sStmt;
			try
			{
				// EmpHistUsrCodigo is the only nullable column, so every other column needs a
				// value on insert.
				sStmt = " CREATE TABLE [TNUC007ProdutosHistorico] ([EmpCodigo] decimal( 10) NOT NULL , [ProCodigo] decimal( 10) NOT NULL , [EmpHistSeq] decimal( 10) NOT NULL , [EmpHistUsrCodigo] decimal( 10) NULL , [EmpHistAcao] smallint NOT NULL , [EmpHistDataHora] datetime NOT NULL , [EmpHistChaveParceiro] varchar(40) NOT NULL , [EmpHistModComercial] decimal( 10) NOT NULL , [EmpHistSucStatus] smallint NOT NULL , [EmpHistAmbiente] smallint NOT NULL , [EmpHistStatusLicenca] smallint NOT NULL ,"
				+ " PRIMARY KEY([EmpCodigo], [ProCodigo], [EmpHistSeq]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " DROP TABLE [TNUC007ProdutosHistorico] ";
					RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
					RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC007ProdutosHistorico] ";
						RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
						RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sStmt = " DROP FUNCTION [TNUC007ProdutosHistorico] ";
							RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
							RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Must match the statement in the try block above, column for column.
				sStmt = " CREATE TABLE [TNUC007ProdutosHistorico] ([EmpCodigo] decimal( 10) NOT NULL , [ProCodigo] decimal( 10) NOT NULL , [EmpHistSeq] decimal( 10) NOT NULL , [EmpHistUsrCodigo] decimal( 10) NULL , [EmpHistAcao] smallint NOT NULL , [EmpHistDataHora] datetime NOT NULL , [EmpHistChaveParceiro] varchar(40) NOT NULL , [EmpHistModComercial] decimal( 10) NOT NULL , [EmpHistSucStatus] smallint NOT NULL , [EmpHistAmbiente] smallint NOT NULL , [EmpHistStatusLicenca] smallint NOT NULL , PRIMARY KEY([EmpCodigo], [ProCodigo], [EmpHistSeq]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The index orders EmpHistDataHora descending within each EmpCodigo. An ordered
				// scan for one EmpCodigo therefore reads a row stamped 10:00 before one stamped
				// 09:00.
				sStmt = ""
				+ " CREATE NONCLUSTERED INDEX [UTNUC007PRODUTOSHISTORICO001] ON [TNUC007ProdutosHistorico] ([EmpCodigo] ,[EmpHistDataHora] DESC) ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// Drops and recreates the index as in CreateTNUC038. An unguarded failure here
				// ends the method with the exception.
				sStmt = " DROP INDEX [UTNUC007PRODUTOSHISTORICO001] ON [TNUC007ProdutosHistorico] ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = ""
				+ " CREATE NONCLUSTERED INDEX [UTNUC007PRODUTOSHISTORICO001] ON [TNUC007ProdutosHistorico] ([EmpCodigo] ,[EmpHistDataHora] DESC) ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC021Zip, keyed by ZipEmpCodigo and ZipFilSequencial. Unlike the other three
		/// methods it builds no index, so it ends once the table exists or the retry throws.
		/// </summary>
		public void CreateTNUC021Zip( )
		{
			string sStmt;
			try
			{
				// ZipBase64Zip is varchar(MAX) and nullable, so its length has no fixed declared
				// cap, while ZipNomeZip is required and capped at 150 characters.
				sStmt = " CREATE TABLE [TNUC021Zip] ([ZipEmpCodigo] decimal( 10) NOT NULL , [ZipFilSequencial] decimal( 10) NOT NULL , [ZipNomeZip] varchar(150) NOT NULL , [ZipBase64Zip] varchar(MAX) NULL , [ZipDataCriacao] datetime NULL ,"
				+ " PRIMARY KEY([ZipEmpCodigo], [ZipFilSequencial]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " DROP TABLE [TNUC021Zip] ";
					RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
					RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC021Zip] ";
						RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
						RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							// The empty catch below ends the cascade without raising, so the retry
							// always follows.
							sStmt = " DROP FUNCTION [TNUC021Zip] ";
							RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
							RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				// Kept identical to the first CREATE text; edit both together.
				sStmt = " CREATE TABLE [TNUC021Zip] ([ZipEmpCodigo] decimal( 10) NOT NULL , [ZipFilSequencial] decimal( 10) NOT NULL , [ZipNomeZip] varchar(150) NOT NULL , [ZipBase64Zip] varchar(MAX) NULL , [ZipDataCriacao] datetime NULL , PRIMARY KEY([ZipEmpCodigo], [ZipFilSequencial]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}

		/// <summary>
		/// Creates TNUC030Empresas, a two-column table keyed by the pair WLbCodigo, WLbEmpCodigo,
		/// so each pair can appear only once. For example, (5, 7) and (5, 8) both fit, but a second
		/// (5, 7) is rejected.
		/// </summary>
		public void CreateTNUC030Empresas( )
		{
			string sStmt;
			try
			{
				sStmt = " CREATE TABLE [TNUC030Empresas] ([WLbCodigo] decimal( 18) NOT NULL , [WLbEmpCodigo] decimal( 10) NOT NULL ,"
				+ " PRIMARY KEY([WLbCodigo], [WLbEmpCodigo]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				try
				{
					sStmt = " DROP TABLE [TNUC030Empresas] ";
					RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
					RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
					RGZ.ExecuteStmt();
					RGZ.Drop();
				}
				catch
				{
					try
					{
						sStmt = " DROP VIEW [TNUC030Empresas] ";
						RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
						RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
						RGZ.ExecuteStmt();
						RGZ.Drop();
					}
					catch
					{
						try
						{
							sStmt = " DROP FUNCTION [TNUC030Empresas] ";
							RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
							RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
							RGZ.ExecuteStmt();
							RGZ.Drop();
						}
						catch
						{
						}
					}
				}
				sStmt = " CREATE TABLE [TNUC030Empresas] ([WLbCodigo] decimal( 18) NOT NULL , [WLbEmpCodigo] decimal( 10) NOT NULL , PRIMARY KEY([WLbCodigo], [WLbEmpCodigo]))  ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			try
			{
				// The primary key leads with WLbCodigo. This index instead orders rows by
				// WLbEmpCodigo, the second key column, on its own.
				sStmt = ""
				+ " CREATE NONCLUSTERED INDEX [ITNUC030EMPRESAS1] ON [TNUC030Empresas] ([WLbEmpCodigo] ) ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
			catch
			{
				// If this DROP fails, the exception propagates and the index is left absent, since
				// the recreate below does not run.
				sStmt = " DROP INDEX [ITNUC030EMPRESAS1] ON [TNUC030Empresas] ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				sStmt = ""
				+ " CREATE NONCLUSTERED INDEX [ITNUC030EMPRESAS1] ON [TNUC030Empresas] ([WLbEmpCodigo] ) ";
				RGZ =new GeneXus.Data.ADO.GxCommand(dsDefault.Db,sStmt,dsDefault,0, true, false,null );
				RGZ.ErrorMask =GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
			}
		}
	}

}
