/*
 * Builds two SQL Server tables for a schema reorganization, using T-SQL with bracketed names,
 * NONCLUSTERED indexes, varchar(MAX), smallmoney and BIT. Both methods follow one pattern: try
 * CREATE TABLE, and if that throws, clear whatever object holds the name by trying DROP TABLE,
 * then DROP VIEW, then DROP FUNCTION, and create the table again. CreateTENT001 then builds seven
 * nonclustered indexes on the new table, each with its own create, or drop and recreate, step.
 * Every statement runs through the shared RGZ command field, which is built, executed and dropped
 * before the next statement reuses it. Because the table is dropped and rebuilt, rows already
 * stored under these names do not survive the fallback path.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class reorg : GXReorganization
	{
		/// <summary>
		/// Creates TENT001 and then its indexes, in that order, because each CREATE INDEX names the
		/// table. The table step has a nested fallback, and each index step has a flat one. An
		/// exception that escapes any unguarded statement ends the method, so the indexes after it
		/// are not attempted.
		/// </summary>
		public void CreateTENT001( )
		{
			// Holds the SQL text of the statement about to run. It is overwritten before every
			// command, so it only ever holds the latest statement.
			String cmdBuffer = "";
         // First attempt: create the table outright. If any object named TENT001 already exists,
         // this throws and control moves to the drop-and-recreate path below.
         try
         {
            /*Using cursor RGZ*/
            cmdBuffer =" CREATE TABLE [TENT001] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntEstRespuesta] smallint NULL , [EntCodDGISucursal] smallint NOT NULL , [EntEstSobre] varchar(2) NOT NULL , [EntEstado] smallint NULL , [EntNSU] decimal( 10) NULL , [EntHASH] varchar(50) NULL , [EntCodigoSeguridad] varchar(6) NULL , [RepCodigo] decimal( 10) NULL , [EntCAEId] decimal( 11) NOT NULL , [EntCAENroIni] int NOT NULL , [EntCAENroFim] int NOT NULL , [EntCAEFchVencimiento] datetime NOT NULL , [EntFchHorFirma] datetime NOT NULL , [EntFchEmis] datetime NOT NULL , [EntPerDesde] datetime NOT NULL , [EntPerHasta] datetime NOT NULL , [EntMntBruto] smallint NOT NULL , [EntFmaPago] smallint NOT NULL , [EntFchVencimiento] datetime NOT NULL , [EntTipTraslado] smallint NOT NULL , [EntIdEmisor] decimal( 10) NULL , [EntIdRespuesta] decimal( 10) NULL , [EntExpClaVenta] varchar(3) NULL , [EntExpModVenta] smallint NULL , [EntExpViaTransporte] smallint NULL , [EntEmiRazSocial] varchar(150) NOT NULL , [EntEmiNomComercial] varchar(30) NOT NULL , [EntEmiGiroEmis] varchar(100) NOT NULL , [EntEmiTelefono] varchar(20) NOT NULL , [EntEmiTelefono2] varchar(20) NOT NULL , [EntEmiCorreo] varchar(100) NOT NULL , [EntEmiRemCorreo] varchar(100) NULL , [EntEmiNomSucursal] varchar(34) NOT NULL , [EntEmiDomFiscal] varchar(70) NOT NULL , [EntEmiCiudad] varchar(30) NOT NULL , [EntEmiDepartamento] varchar(30) NOT NULL , [EntEmiInfAdicional] varchar(150) NULL , [EntRcpTipDocumento] smallint NOT NULL , [EntRcpCodPais] char(2) NOT NULL , [EntRcpNroDocumento] varchar(20) NOT NULL , [EntRcpRazSocial] varchar(150) NOT NULL , [EntRcpDireccion] varchar(70) NOT NULL , [EntRcpCiudad] varchar(30) NOT NULL , [EntRcpDepartamento] varchar(30)  NOT NULL , [EntRcpCodPostal] int NOT NULL , [EntRcpInfAdicional] varchar(150) NULL , [EntRcpDirPais] varchar(30) NULL , [EntRcpDstEntrega] varchar(100) NULL , [EntTotTipMoneda] varchar(3) NOT NULL , [EntTotTipCambio] smallmoney NOT NULL , [EntTotMntNoGravado] decimal( 17, 2) NOT NULL , [EntTotMntExpoyAsim] decimal( 17, 2) NOT NULL , [EntTotMntImpPercibido] decimal( 17, 2) NOT NULL , [EntTotMntIVASuspenso] decimal( 17, 2) NOT NULL , [EntTotMntNetoIVATasaMin] decimal( 17, 2) NOT NULL , [EntTotMntNetoIVATasaBasica] decimal( 17, 2) NOT NULL , [EntTotMntNetoIVAOtra] decimal( 17, 2) NOT NULL , [EntTotIVATasaMin] smallmoney NOT NULL , [EntTotIVATasaBasica] smallmoney NOT NULL , [EntTotMntIVATasaMin] decimal( 17, 2) NOT NULL , [EntTotMntIVATasaBasica] decimal( 17, 2) NOT NULL , [EntTotMntIVAOtra] decimal( 17, 2) NOT NULL , [EntTotMntTotal] decimal( 17, 2) NOT NULL , [EntTotMntTotRetenido] decimal( 17, 2) NOT NULL , [EntTotMntCreditoFiscal] decimal( 17, 2) NOT NULL , [EntTotMntNoFacturable] decimal( 17, 2) NOT NULL , [EntTotMntPagar] decimal( 17, 2) NOT NULL , [EntAdenda] varchar(MAX) NOT NULL , [EntIdCompra] varchar(50) NULL , [EntFrmValida] varchar(1) NULL , [EntMndRutEmi] char(12) NULL , [EntMndTipDoc] smallint NULL , [EntMndCodPais] char(2) NULL , [EntMndNroDocumento] varchar(20) NULL , [EntMndRazSocial] varchar(150) NULL , [EntMndEncriptar] varchar(1) NULL , [EntOrigem] smallint NULL , [EntInfAdicional] varchar(150) NULL , [EntDtaHraImportacao] datetime NULL , [EntFchHorRespuesta] datetime NULL , [EntAnlRepCodigo] decimal( 10) NULL , [EntAckCFERepCodigo] decimal( 10) NULL , [EntAcuRepCodigo] decimal( 10) NULL , [EntEstRespondido] BIT NOT NULL , [EntDtaHraArqEE] datetime NULL , [EntIvaAlDia] varchar(1) NULL , [EntCAEEspecial] varchar(1) NULL , [EntCausalCAEEsp] decimal( 10) NULL , [EntNroDGIConsultas] smallint NULL , [ENTMrcTerceiros] BIT NULL , [ENTPrmTipDoc] smallint NULL , [ENTPrmNumDoc] varchar(20) NULL , [ENTPrmRznSoc] varchar(150) NULL , [ENTPrmCodPais] char(2) NULL , [EntCobranzaPropia] smallint NULL , [EntPagoCuentaTerceros] smallint NULL , [EntSecretoProfesional] varchar(1) NULL , [EntCAETipoEspecial] smallint NULL , [EntMigradoInHouse] BIT NULL , [EntIndCompraME] smallint NULL , [EntFechaValor] datetime NULL , [EntNumReferencia] varchar(50) NULL , [EntEmailRemCorreo] varchar(100) NULL , [EntEmailRemNombre] varchar(200) NULL , [EntEmailRemIP] varchar(50) NULL , [EntEmailDestCorreo] varchar(100) NULL , [EntEmailTitulo] varchar(200) NULL , [EntEmailFchHorRecep] datetime NULL , [EntEmailObjectKey] varchar(200) NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero])) ";
            // RGZ is replaced by a fresh command bound to the default data store for each
            // statement. Create and drop-table statements here set ErrorMask 33, while the
            // last-chance DROP FUNCTION and the DROP INDEX statements set 36.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            // Dropping the command after executing it releases it before RGZ is reassigned for the
            // next statement.
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            try
            {
            	 // First fallback: assume the name belongs to an old table and remove it. When
            	 // this succeeds, any rows that table held are gone, and the view and function
            	 // attempts are skipped.
            	 cmdBuffer =" DROP TABLE [TENT001] "; 
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
            	/* Using cursor RGZ */
            	try
            	{
            		// Reached only when DROP TABLE threw. For example, if TENT001 exists as a
            		// view, DROP TABLE fails, DROP VIEW succeeds, and DROP FUNCTION is never
            		// tried.
            		cmdBuffer =" DROP VIEW [TENT001] "; 
            	   RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            	   RGZ.ExecuteStmt();
            	   RGZ.Drop();
            	}
            	catch
            	{
            		/* Using cursor RGZ */
            		try
            		{
            			// Last attempt to free the name. Its empty catch swallows the failure, so
            			// control always continues to the second CREATE TABLE whether or not
            			// anything was dropped.
            			cmdBuffer =" DROP FUNCTION [TENT001] "; 
            		   RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            		   RGZ.ExecuteStmt();
            		   RGZ.Drop();
            		}
            		catch
            		{
            		}
            	}
            }
            	 // This second CREATE TABLE sits outside any try. If it fails, for example because
            	 // the name is still held by an object none of the three drops removed, the
            	 // exception leaves the method and no index is created.
            	 cmdBuffer =" CREATE TABLE [TENT001] ([EmpRuc] char(12) NOT NULL , [EntRutEmi] char(12) NOT NULL , [EntTipo] smallint NOT NULL , [EntSerie] varchar(2) NOT NULL , [EntNumero] int NOT NULL , [EntEstRespuesta] smallint NULL , [EntCodDGISucursal] smallint NOT NULL , [EntEstSobre] varchar(2) NOT NULL , [EntEstado] smallint NULL , [EntNSU] decimal( 10) NULL , [EntHASH] varchar(50) NULL , [EntCodigoSeguridad] varchar(6) NULL , [RepCodigo] decimal( 10) NULL , [EntCAEId] decimal( 11) NOT NULL , [EntCAENroIni] int NOT NULL , [EntCAENroFim] int NOT NULL , [EntCAEFchVencimiento] datetime NOT NULL , [EntFchHorFirma] datetime NOT NULL , [EntFchEmis] datetime NOT NULL , [EntPerDesde] datetime NOT NULL , [EntPerHasta] datetime NOT NULL , [EntMntBruto] smallint NOT NULL , [EntFmaPago] smallint NOT NULL , [EntFchVencimiento] datetime NOT NULL , [EntTipTraslado] smallint NOT NULL , [EntIdEmisor] decimal( 10) NULL , [EntIdRespuesta] decimal( 10) NULL , [EntExpClaVenta] varchar(3) NULL , [EntExpModVenta] smallint NULL , [EntExpViaTransporte] smallint NULL , [EntEmiRazSocial] varchar(150) NOT NULL , [EntEmiNomComercial] varchar(30) NOT NULL , [EntEmiGiroEmis] varchar(100) NOT NULL , [EntEmiTelefono] varchar(20) NOT NULL , [EntEmiTelefono2] varchar(20) NOT NULL , [EntEmiCorreo] varchar(100) NOT NULL , [EntEmiRemCorreo] varchar(100) NULL , [EntEmiNomSucursal] varchar(34) NOT NULL , [EntEmiDomFiscal] varchar(70) NOT NULL , [EntEmiCiudad] varchar(30) NOT NULL , [EntEmiDepartamento] varchar(30) NOT NULL , [EntEmiInfAdicional] varchar(150) NULL , [EntRcpTipDocumento] smallint NOT NULL , [EntRcpCodPais] char(2) NOT NULL , [EntRcpNroDocumento] varchar(20) NOT NULL , [EntRcpRazSocial] varchar(150) NOT NULL , [EntRcpDireccion] varchar(70) NOT NULL , [EntRcpCiudad] varchar(30) NOT NULL , [EntRcpDepartamento] varchar(30)  NOT NULL , [EntRcpCodPostal] int NOT NULL , [EntRcpInfAdicional] varchar(150) NULL , [EntRcpDirPais] varchar(30) NULL , [EntRcpDstEntrega] varchar(100) NULL , [EntTotTipMoneda] varchar(3) NOT NULL , [EntTotTipCambio] smallmoney NOT NULL , [EntTotMntNoGravado] decimal( 17, 2) NOT NULL , [EntTotMntExpoyAsim] decimal( 17, 2) NOT NULL , [EntTotMntImpPercibido] decimal( 17, 2) NOT NULL , [EntTotMntIVASuspenso] decimal( 17, 2) NOT NULL , [EntTotMntNetoIVATasaMin] decimal( 17, 2) NOT NULL , [EntTotMntNetoIVATasaBasica] decimal( 17, 2) NOT NULL , [EntTotMntNetoIVAOtra] decimal( 17, 2) NOT NULL , [EntTotIVATasaMin] smallmoney NOT NULL , [EntTotIVATasaBasica] smallmoney NOT NULL , [EntTotMntIVATasaMin] decimal( 17, 2) NOT NULL , [EntTotMntIVATasaBasica] decimal( 17, 2) NOT NULL , [EntTotMntIVAOtra] decimal( 17, 2) NOT NULL , [EntTotMntTotal] decimal( 17, 2) NOT NULL , [EntTotMntTotRetenido] decimal( 17, 2) NOT NULL , [EntTotMntCreditoFiscal] decimal( 17, 2) NOT NULL , [EntTotMntNoFacturable] decimal( 17, 2) NOT NULL , [EntTotMntPagar] decimal( 17, 2) NOT NULL , [EntAdenda] varchar(MAX) NOT NULL , [EntIdCompra] varchar(50) NULL , [EntFrmValida] varchar(1) NULL , [EntMndRutEmi] char(12) NULL , [EntMndTipDoc] smallint NULL , [EntMndCodPais] char(2) NULL , [EntMndNroDocumento] varchar(20) NULL , [EntMndRazSocial] varchar(150) NULL , [EntMndEncriptar] varchar(1) NULL , [EntOrigem] smallint NULL , [EntInfAdicional] varchar(150) NULL , [EntDtaHraImportacao] datetime NULL , [EntFchHorRespuesta] datetime NULL , [EntAnlRepCodigo] decimal( 10) NULL , [EntAckCFERepCodigo] decimal( 10) NULL , [EntAcuRepCodigo] decimal( 10) NULL , [EntEstRespondido] BIT NOT NULL , [EntDtaHraArqEE] datetime NULL , [EntIvaAlDia] varchar(1) NULL , [EntCAEEspecial] varchar(1) NULL , [EntCausalCAEEsp] decimal( 10) NULL , [EntNroDGIConsultas] smallint NULL , [ENTMrcTerceiros] BIT NULL , [ENTPrmTipDoc] smallint NULL , [ENTPrmNumDoc] varchar(20) NULL , [ENTPrmRznSoc] varchar(150) NULL , [ENTPrmCodPais] char(2) NULL , [EntCobranzaPropia] smallint NULL , [EntPagoCuentaTerceros] smallint NULL , [EntSecretoProfesional] varchar(1) NULL , [EntCAETipoEspecial] smallint NULL , [EntMigradoInHouse] BIT NULL , [EntIndCompraME] smallint NULL , [EntFechaValor] datetime NULL , [EntNumReferencia] varchar(50) NULL , [EntEmailRemCorreo] varchar(100) NULL , [EntEmailRemNombre] varchar(200) NULL , [EntEmailRemIP] varchar(50) NULL , [EntEmailDestCorreo] varchar(100) NULL , [EntEmailTitulo] varchar(200) NULL , [EntEmailFchHorRecep] datetime NULL , [EntEmailObjectKey] varchar(200) NULL , PRIMARY KEY([EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero])) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Each index uses the same two-stage shape: try to create it, and if that throws,
         		// drop it by name and create it again. This index pairs EmpRuc with EntNSU.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0011] ON [TENT001] ([EmpRuc] ,[EntNSU] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0011] ON [TENT001] "; 
            // This DROP INDEX is not wrapped in its own try. If the create failed for a reason
            // other than an existing index of this name, the drop can throw too, and that ends the
            // method before the remaining indexes are built.
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 // Recreates the index with the same column list as the first attempt, so both strings
         	 // must be kept identical when the definition changes.
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0011] ON [TENT001] ([EmpRuc] ,[EntNSU] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Leads with EmpRuc and EntRutEmi, then EntIdRespuesta. A seek on EntIdRespuesta
         		// through this index needs the first two columns as well.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0013] ON [TENT001] ([EmpRuc] ,[EntRutEmi] ,[EntIdRespuesta] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0013] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0013] ON [TENT001] ([EmpRuc] ,[EntRutEmi] ,[EntIdRespuesta] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Unlike most of the indexes here, this one does not start with EmpRuc. It is
         		// ordered by EntEstRespuesta and EntRcpNroDocumento, with EntFchEmis descending
         		// inside each such pair, so the newest emission dates come first.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT001] ON [TENT001] ([EntEstRespuesta] ,[EntRcpNroDocumento] ,[EntFchEmis] DESC,[EntNumero] ,[EntSerie] ,[EntCodDGISucursal] ,[EntRutEmi] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT001] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 // Repeats the seven-column definition, including the DESC on EntFchEmis. Dropping the
         	 // DESC in only one copy would give different index orderings depending on which path
         	 // ran.
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT001] ON [TENT001] ([EntEstRespuesta] ,[EntRcpNroDocumento] ,[EntFchEmis] DESC,[EntNumero] ,[EntSerie] ,[EntCodDGISucursal] ,[EntRutEmi] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Within each EmpRuc and EntRutEmi pair, rows are ordered by EntFchEmis descending
         		// and then by EntEstRespuesta.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0015] ON [TENT001] ([EmpRuc] ,[EntRutEmi] ,[EntFchEmis] DESC,[EntEstRespuesta] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0015] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0015] ON [TENT001] ([EmpRuc] ,[EntRutEmi] ,[EntFchEmis] DESC,[EntEstRespuesta] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Single-column index on EntIdRespuesta. It lets the database seek on that column
         		// alone, without the EmpRuc and EntRutEmi prefix that UTENT0013 puts in front of
         		// it.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0014] ON [TENT001] ([EntIdRespuesta] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0014] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0014] ON [TENT001] ([EntIdRespuesta] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Orders each EmpRuc's rows by EntCobranzaPropia, then EntPagoCuentaTerceros, then
         		// EntFchEmis. Both flag columns are nullable smallints, and NULLs sort together
         		// within the index.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0016] ON [TENT001] ([EmpRuc] ,[EntCobranzaPropia] ,[EntPagoCuentaTerceros] ,[EntFchEmis] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0016] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0016] ON [TENT001] ([EmpRuc] ,[EntCobranzaPropia] ,[EntPagoCuentaTerceros] ,[EntFchEmis] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Shares the EmpRuc, EntTipo prefix with UTENT0018 but ends with
         		// EntDtaHraImportacao instead of EntFchEmis.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0017] ON [TENT001] ([EmpRuc] ,[EntTipo] ,[EntDtaHraImportacao] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0017] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0017] ON [TENT001] ([EmpRuc] ,[EntTipo] ,[EntDtaHraImportacao] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         /* Using cursor RGZ */
         try
         {
         		// Last index of the method. A failure in its unguarded fallback propagates to the
         		// caller with the table and all earlier indexes already in place.
         		cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0018] ON [TENT001] ([EmpRuc] ,[EntTipo] ,[EntFchEmis] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            	 cmdBuffer =" DROP INDEX [UTENT0018] ON [TENT001] "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         	 cmdBuffer =" CREATE NONCLUSTERED INDEX [UTENT0018] ON [TENT001] ([EmpRuc] ,[EntTipo] ,[EntFchEmis] ) "; 
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }
      /// <summary>
      /// Creates TCFE004Retornos using the same create, then drop-table, drop-view or
      /// drop-function, then recreate sequence as CreateTENT001, but builds no secondary indexes.
      /// </summary>
      public void CreateTCFE004Retornos( )
      {
			// Holds the SQL text for the current statement and is overwritten before each command,
			// as in CreateTENT001.
			String cmdBuffer = "";
         // First attempt to create the table. Any existing object with this name makes it throw
         // and leads to the fallback drops.
         try
         {
            /*Using cursor RGZ*/
            cmdBuffer =" CREATE TABLE [TCFE004Retornos] ([EmpCodigo] decimal( 10) NOT NULL , [CFEVldCodigo] decimal( 10) NOT NULL , [CFEVldRetSecuencial] decimal( 10) NOT NULL , [CFEVldRetFchHora] datetime NOT NULL , [CFEVldRetObjeto] varchar(100) NOT NULL , [CFEVldRetLogTipo] smallint NOT NULL , [CFEVldRetLogOrigem] smallint NULL , [CFEVldRetErrCodigo] smallint NULL , [CFEVldRetErrDescricao] varchar(5000) NULL , [CFEVldRetRchMotivo] varchar(3) NULL , [CFEVldRetRchGlosa] varchar(50) NULL , [CFEVldRetRchDetalle] varchar(500) NULL , [CFEVldRetOrigem] smallint NULL , [CFEVldRetUidThread] decimal( 10) NULL , [CFEVldRetNomMaquina] varchar(200) NULL , [CFEVldRetQtdMemoria] decimal( 18) NULL , [CFEVldRetSesId] varchar(40) NULL , PRIMARY KEY([EmpCodigo], [CFEVldCodigo], [CFEVldRetSecuencial])) "+ " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            /* Using cursor RGZ */
            try
            {
            	 // First fallback: treat the existing object as a table and drop it, discarding
            	 // its rows. On success, the view and function drops are skipped.
            	 cmdBuffer =" DROP TABLE [TCFE004Retornos] "; 
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
            	/* Using cursor RGZ */
            	try
            	{
            		// Tried only when DROP TABLE threw, in case the name belongs to a view.
            		cmdBuffer =" DROP VIEW [TCFE004Retornos] "; 
            	   RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            	   RGZ.ExecuteStmt();
            	   RGZ.Drop();
            	}
            	catch
            	{
            		/* Using cursor RGZ */
            		try
            		{
            			// Final drop attempt, using ErrorMask 36. The empty catch below means a
            			// failure here still falls through to the recreate.
            			cmdBuffer =" DROP FUNCTION [TCFE004Retornos] "; 
            		   RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)36;
            		   RGZ.ExecuteStmt();
            		   RGZ.Drop();
            		}
            		catch
            		{
            		}
            	}
            }
            	 // Recreates the table outside any try, so a failure here propagates to the
            	 // caller. This column list must match the first CREATE TABLE text exactly, or the
            	 // two paths would produce different tables.
            	 cmdBuffer =" CREATE TABLE [TCFE004Retornos] ([EmpCodigo] decimal( 10) NOT NULL , [CFEVldCodigo] decimal( 10) NOT NULL , [CFEVldRetSecuencial] decimal( 10) NOT NULL , [CFEVldRetFchHora] datetime NOT NULL , [CFEVldRetObjeto] varchar(100) NOT NULL , [CFEVldRetLogTipo] smallint NOT NULL , [CFEVldRetLogOrigem] smallint NULL , [CFEVldRetErrCodigo] smallint NULL , [CFEVldRetErrDescricao] varchar(5000) NULL , [CFEVldRetRchMotivo] varchar(3) NULL , [CFEVldRetRchGlosa] varchar(50) NULL , [CFEVldRetRchDetalle] varchar(500) NULL , [CFEVldRetOrigem] smallint NULL , [CFEVldRetUidThread] decimal( 10) NULL , [CFEVldRetNomMaquina] varchar(200) NULL , [CFEVldRetQtdMemoria] decimal( 18) NULL , [CFEVldRetSesId] varchar(40) NULL , PRIMARY KEY([EmpCodigo], [CFEVldCodigo], [CFEVldRetSecuencial])) "+ " ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);RGZ.ErrorMask = (GxErrorMask)33;
            RGZ.ExecuteStmt();
            // Releases the command. The method ends here with no index steps, so the table keeps
            // only its primary key.
            RGZ.Drop();
         }
      }
   }

}
